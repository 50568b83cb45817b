/*
 * Wraps a RaceData record and hands loading, saving, existence checks, deletion and start
 * registration to the RaceDataAccess singleton. Properties read and write the wrapped record in
 * memory, so changes are stored only through Save or RegisterStart. Rounds and participants are
 * looked up by passing this race to Round and Participant.
 */
using Match.DataObjects;
using System.Collections.Generic;
using Match.Foundation.DataAccess.Classes;
using Match.Common;
using System;
namespace Match.Business
{

public class Race
{
	// PRIVATE VARIABLES
	private RaceData _RaceData;
	
	/// <summary>
	/// A new race gets a fresh Guid, an empty name, no start time and the preparing state, and is
	/// not stored until Save is called.
	/// </summary>
	public Race()
	{
		_RaceData = new RaceData();
		_RaceData.ID = Guid.NewGuid();
		_RaceData.Name = "";
		_RaceData.StartTime = null;
		_RaceData.State = RaceState.preparing;
	}
	
	private Race(RaceData RaceData)
	{
		_RaceData = RaceData;
	}
	
	/// <summary>
	/// Returns null when the data layer finds no record for the ID.
	/// </summary>
	public static Race Get(Guid ID)
	{
		RaceData RaceData = RaceDataAccess.getInstance().Get(ID);
		if (RaceData == null) {
			return null;
		} else {
			return new Race(RaceData);
		}
	}
	
	public static List<Race> GetAll()
	{
		List<Race> RaceCollection = new List<Race>();
		List<RaceData> RaceDataCollection = RaceDataAccess.getInstance().GetAll();
		
		foreach (RaceData objRaceData in RaceDataCollection) {
			RaceCollection.Add(new Race(objRaceData));
		}
		
		return RaceCollection;
	}
	

	public void Save()
	{
		RaceDataAccess.getInstance().Save(_RaceData);
	}

	
	public bool Exists()
	{
		return RaceDataAccess.getInstance().CheckExisting(_RaceData);
	}

	
	public void Delete()
	{
		RaceDataAccess.getInstance().Delete(_RaceData);
	}

	public List<Round> GetRounds()
	{
		return Round.GetListByRace(this);
	}

	/// <summary>
	/// Updates the record in memory before passing it to the data layer.
	/// </summary>
	public void RegisterStart(DateTime RaceStartTime)
	{
		_RaceData.StartTime = RaceStartTime;
		_RaceData.State = RaceState.running;
		RaceDataAccess.getInstance().RegisterStart(_RaceData);
	}

	public List<Participant> GetParticipants()
	{
		return Participant.GetByRace(this);
	}

	public Guid ID {
		get { return _RaceData.ID; }
	}

	public string Name {
		get { return _RaceData.Name; }
		set { _RaceData.Name = value; }
	}

	public DateTime? StartTime {
		get { return _RaceData.StartTime; }
		set { _RaceData.StartTime = value; }
	}

	public RaceState State {
		get { return _RaceData.State; }
		set { _RaceData.State = value; }
	}

	/// <summary>
	/// Sums DistanceKM over rounds fetched anew on each read; rounds of 2.5 and 3 give 5.5, and no
	/// rounds give 0.
	/// </summary>
	public double Lenght {
		get
		{
			double lenght = 0;
			foreach(Round r in GetRounds())
				lenght += r.DistanceKM;
			return lenght;
		}
	}
}
}
