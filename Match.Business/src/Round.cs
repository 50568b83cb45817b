/*
 * Wraps one RoundData record of a race (name, number and distance in kilometres). Its static
 * lookups and commands pass straight through to the RoundDataAccess singleton. A new round has
 * Guid.Empty as its race until AssignToRace sets the ID. Like every setter here, that change stays
 * in memory until Save is called.
 */
using System;
using System.Collections.Generic;

using Match.Common;
using Match.DataAccess;
using Match.DataObjects;

namespace Match.Business
{
    public class Round
    {
        private RoundData _RoundData;

        /// <summary>
        /// Number and distance are 0 until set. ParticipantRoundInfo matches laps by Number
        /// starting at 1, so an unset number never matches a lap.
        /// </summary>
        public Round()
        {
            _RoundData = new RoundData();

            _RoundData.ID = Guid.NewGuid();
            _RoundData.Name = "";
            _RoundData.Number = 0;
            _RoundData.RaceID = Guid.Empty;
            _RoundData.DistanceKM = 0;
        }

        private Round(RoundData RoundData)
        {
            _RoundData = RoundData;
        }

        public static Round Get(Guid ID)
        {
            RoundData myRoundData = RoundDataAccess.getInstance().Get(ID);
            if (myRoundData == null) return null;

            return new Round(myRoundData);
        }
        
        /// <summary>
        /// A null Race throws NullReferenceException at Race.ID. The list keeps the data layer's
        /// order.
        /// </summary>
        public static List<Round> GetListByRace(Match.Business.Race Race)
        {
            List<Round> myList = new List<Round>();

            List<RoundData> dataList = RoundDataAccess.getInstance().GetForRaceID(Race.ID);

            foreach (RoundData myRoundData in dataList)
            {
                myList.Add(new Round(myRoundData));
            }

            return myList;
        }

        public static int GetCountForRace(Match.Business.Race Race)
        {
            return RoundDataAccess.getInstance().GetCountForRaceID(Race.ID);
        }

        public static List<Round> GetAll()
        {
            List<Round> myList = new List<Round>();
            foreach (RoundData myData in RoundDataAccess.getInstance().GetAll())
            {
                myList.Add(new Round(myData));
            }
            return myList;
        }

        public void Save()
        {
            RoundDataAccess.getInstance().Save(_RoundData);
        }

        public void Delete()
        {
            RoundDataAccess.getInstance().Delete(_RoundData);
        }

        public bool Exists()
        {
            return RoundDataAccess.getInstance().CheckExisting(_RoundData);
        }

        /// <summary>
        /// Copies only the race's ID, and MyRace must not be null. Save is needed to store the
        /// change.
        /// </summary>
        public void AssignToRace(Match.Business.Race MyRace)
        {
            _RoundData.RaceID = MyRace.ID;
        }

        public Guid ID
        {
            get { return _RoundData.ID; }
        }

        public string Name
        {
            get { return _RoundData.Name; }
            set { _RoundData.Name = value; }
        }

        public int Number
        {
            get { return _RoundData.Number; }
            set { _RoundData.Number = value; }
        }

        /// <summary>
        /// Looks the race up again on every read. For an unassigned round this asks Race.Get for
        /// Guid.Empty.
        /// </summary>
        public Race Race
        {
            get { return Race.Get(_RoundData.RaceID); }
        }
        
        /// <summary>
        /// ParticipantRoundInfo divides this by the lap time to get a speed in km/h.
        /// </summary>
        public double DistanceKM
        {
            get { return _RoundData.DistanceKM; }
            set { _RoundData.DistanceKM = value; }
        }
    }
}
