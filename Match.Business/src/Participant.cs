/*
 * Wraps one ParticipantData record as a business object: the public constructor fills a new record
 * with defaults and a fresh ID, while the static Get, GetAll, GetBy and Count methods ask the
 * ParticipantDataAccess singleton for records and wrap each one in its own Participant. Properties
 * read and write the wrapped record directly, so changes stay in memory until Save hands the
 * record back to the data layer. Race and StartClass store only IDs and load the linked object on
 * each read. The finishing time and both positions are queried from the data layer on every
 * access. Most lookups and all three commands log any exception through the application control
 * and then rethrow it unchanged.
 */
using System;
using System.Collections.Generic;

using Match.DataAccess;
using Match.DataObjects;
using Match.Common;

namespace Match.Business
{
    /// <summary>
    /// Instances come either from the public constructor, as a new unsaved record, or from the
    /// private constructors used by the static lookups, wrapping a record that was read from the
    /// data layer.
    /// </summary>
    public class Participant
    {
        #region Constructors

        /// <summary>
        /// This is the single record behind every property. Being readonly, the reference stays
        /// fixed for the object's whole life while its contents change through the setters. Save,
        /// Delete and Exists all pass this same instance to the data layer.
        /// </summary>
        private readonly ParticipantData _ParticipantData;

        /// <summary>
        /// Starts a participant that is not yet stored. Every text field is empty rather than null,
        /// the birthday is DateTime.MinValue, the gender is Male and the state is Registred.
        /// Neither a race nor a start class is set yet.
        /// </summary>
        public Participant()
        {
            _ParticipantData = new ParticipantData();
            _ParticipantData.Birthday = DateTime.MinValue;
            _ParticipantData.City = "";
            _ParticipantData.Club = "";
            _ParticipantData.Email = "";
            _ParticipantData.FirstName = "";
            _ParticipantData.Gender = GenderType.Male;
            // The ID is fixed from here on, because the ID property has no setter.
            _ParticipantData.ID = Guid.NewGuid();
            _ParticipantData.LastName = "";
            _ParticipantData.LicenseNumber = "";
            _ParticipantData.RaceID = null;
            _ParticipantData.StartClassID = null;
            _ParticipantData.StartNumber = "";
            _ParticipantData.Street = "";
            _ParticipantData.Telefon = "";
            _ParticipantData.Zip = "";
            _ParticipantData.AccountBalance = 0;
            _ParticipantData.RegistrationKey = "";
            _ParticipantData.State = ParticipantState.Registred;
        }

        /// <summary>
        /// Used by the lookups to wrap a record that the data layer returned.
        /// </summary>
        private Participant(ParticipantData ParticipantData)
        {
            _ParticipantData = ParticipantData;
        }

        private Participant(ParticipantData ParticipantData, ResultData Result)
        {
            _ParticipantData = ParticipantData;
        }

        /// <summary>
        /// Returns null when the data layer finds no record for the ID. Any exception from the
        /// lookup is logged and then rethrown with a bare throw, which keeps the original stack
        /// trace.
        /// </summary>
        public static Participant Get(Guid ID)
        {
            try
            {
                ParticipantData myParticipantData = ParticipantDataAccess.getInstance().Get(ID);
                if (myParticipantData == null) return null;
                return new Participant(myParticipantData);
            }
            catch (Exception e)
            {
                Match.ApplicationControl.MatchAppControl.GetInstance().LogException(e);

                throw;
            }
        }

        /// <summary>
        /// Same as calling the overload with WaitingForReleasedOnly set to false. An exception
        /// thrown inside is logged by that overload and then logged once more here before it
        /// reaches the caller.
        /// </summary>
        public static List<Participant> Get(string SearchString)
        {
            try
            {
                return Get(SearchString, false);
            }
            catch (Exception e)
            {
                Match.ApplicationControl.MatchAppControl.GetInstance().LogException(e);

                throw;
            }
        }

        /// <summary>
        /// Wraps each record from the search in its own Participant and keeps the order the data
        /// layer returned. An empty result gives an empty list, not null.
        /// </summary>
        public static List<Participant> Get(string SearchString, bool WaitingForReleasedOnly)
        {
            try
            {
                List<Participant> myList = new List<Participant>();
                List<ParticipantData> dataList = ParticipantDataAccess.getInstance().Get(SearchString, WaitingForReleasedOnly);
                foreach (ParticipantData myParticipantData in dataList)
                {
                    myList.Add(new Participant(myParticipantData));
                }

                return myList;
            }
            catch (Exception e)
            {
                Match.ApplicationControl.MatchAppControl.GetInstance().LogException(e);

                throw;
            }
        }

        /// <summary>
        /// A null Race throws a NullReferenceException at Race.ID. That exception is logged and
        /// rethrown like any other failure.
        /// </summary>
        public static List<Participant> Get(Match.Business.Race Race)
        {
            try
            {
                List<Participant> myList = new List<Participant>();

                List<ParticipantData> dataList = ParticipantDataAccess.getInstance().GetByRaceID(Race.ID);

                foreach (ParticipantData data in dataList)
                {
                    myList.Add(new Participant(data));
                }

                return myList;
            }
            catch (Exception e)
            {
                Match.ApplicationControl.MatchAppControl.GetInstance().LogException(e);

                throw;
            }
        }

        /// <summary>
        /// A null StartClass fails at StartClass.ID in the same way and is logged and rethrown.
        /// </summary>
        public static List<Participant> Get(Match.Business.StartClass StartClass)
        {
            try
            {
                List<Participant> myList = new List<Participant>();

                List<ParticipantData> dataList = ParticipantDataAccess.getInstance().GetByStartClassID(StartClass.ID);

                foreach (ParticipantData data in dataList)
                {
                    myList.Add(new Participant(data));
                }

                return myList;
            }
            catch (Exception e)
            {
                Match.ApplicationControl.MatchAppControl.GetInstance().LogException(e);

                throw;
            }
        }

        public static List<Participant> GetAll()
        {
            try
            {
                List<Participant> myList = new List<Participant>();

                List<ParticipantData> dataList = ParticipantDataAccess.getInstance().GetAll();

                foreach (ParticipantData myParticipantData in dataList)
                {
                    myList.Add(new Participant(myParticipantData));
                }

                return myList;
            }
            catch (Exception e)
            {
                Match.ApplicationControl.MatchAppControl.GetInstance().LogException(e);

                throw;
            }
        }

        /// <summary>
        /// The count comes from a separate data-layer query, not from GetAll, so no records are
        /// loaded to get it.
        /// </summary>
        public static int CountAll()
        {
            try
            {
                return ParticipantDataAccess.getInstance().GetParticipantsCount();
            }
            catch (Exception e)
            {
                Match.ApplicationControl.MatchAppControl.GetInstance().LogException(e);

                throw;
            }
        }

        public static int CountStartClass(StartClass StartClass)
        {
            try
            {
                return ParticipantDataAccess.getInstance().GetParticipantsCountByStartClassID(StartClass.ID);
            }
            catch (Exception e)
            {
                Match.ApplicationControl.MatchAppControl.GetInstance().LogException(e);

                throw;
            }
        }

        public static int CountRace(Match.Business.Race Race)
        {
            try
            {
                return ParticipantDataAccess.getInstance().GetParticipantsCountByRaceID(Race.ID);
            }
            catch (Exception e)
            {
                Match.ApplicationControl.MatchAppControl.GetInstance().LogException(e);

                throw;
            }
        }
        
        /// <summary>
        /// Builds its list from GetByRaceID in exactly the same way as Get(Race) does.
        /// </summary>
        public static List<Participant> GetByRace(Match.Business.Race Race)
        {
            try
            {
                List<Participant> myList = new List<Participant>();

                List<ParticipantData> myDataList = ParticipantDataAccess.getInstance().GetByRaceID(Race.ID);

                foreach (ParticipantData myData in myDataList)
                {
                    myList.Add(new Participant(myData));
                }

                return myList;
            }
            catch (Exception e)
            {
                Match.ApplicationControl.MatchAppControl.GetInstance().LogException(e);

                throw;
            }
        }

        /// <summary>
        /// Sends the value together with this participant's ID to the data layer and returns its
        /// answer. The participant must not be null, because its ID is read before the call is
        /// made.
        /// </summary>
        public static bool CheckExistingStartNumber(string StartNumberValue, Participant Participant)
        {
            try
            {
                return ParticipantDataAccess.getInstance().CheckExistingStartNumber(StartNumberValue, Participant.ID);
            }
            catch (Exception e)
            {
                Match.ApplicationControl.MatchAppControl.GetInstance().LogException(e);

                throw;
            }
        }

        /// <summary>
        /// Any of the three filters may be null. A null Race or StartClass becomes a null ID here,
        /// and a null Gender is passed on unchanged to GetForStartList.
        /// </summary>
        public static List<Participant> GetForParticipantList(Race Race, StartClass StartClass, GenderType? Gender)
        {
            try
            {
                List<Participant> myList = new List<Participant>();

                Guid? RaceID = null;
                Guid? StartClassID = null;

                if (Race != null) RaceID = Race.ID;
                if (StartClass != null) StartClassID = StartClass.ID;

                List<ParticipantData> ParticipantDataList = ParticipantDataAccess.getInstance().GetForStartList(RaceID, StartClassID, Gender);
                foreach (ParticipantData ParticipantData in ParticipantDataList)
                {
                    myList.Add(new Participant(ParticipantData));
                }

                return myList;
            }
            catch (Exception e)
            {
                Match.ApplicationControl.MatchAppControl.GetInstance().LogException(e);

                throw;
            }
        }

        /// <summary>
        /// A comparison for List.Sort that places participants without an overall position last. If
        /// x has none the result is 1; otherwise, if y has none, the result is -1; otherwise
        /// positions 3 and 5 give -1. When both are null the result is 1. Each PositionTotal read
        /// is a separate data-layer query and needs a race to be set.
        /// </summary>
        private static int SortParticipantsForPosTotal(Participant x, Participant y)
        {
            return x.PositionTotal == null ? 1 : y.PositionTotal == null ? -1 : x.PositionTotal.Value.CompareTo(y.PositionTotal.Value);
        }

        #endregion

        #region Commands

        /// <summary>
        /// Writes all pending property changes to the data layer in one call.
        /// </summary>
        public void Save()
        {
            try
            {
                ParticipantDataAccess.getInstance().Save(_ParticipantData);
            }
            catch (Exception e)
            {
                Match.ApplicationControl.MatchAppControl.GetInstance().LogException(e);

                throw;
            }
        }

        /// <summary>
        /// Passes the wrapped record to the data layer. The object itself stays usable in memory
        /// afterwards.
        /// </summary>
        public void Delete()
        {
            try
            {
                ParticipantDataAccess.getInstance().Delete(_ParticipantData);
            }
            catch (Exception e)
            {
                Match.ApplicationControl.MatchAppControl.GetInstance().LogException(e);

                throw;
            }
        }

        /// <summary>
        /// Asks the data layer about this record and returns its answer unchanged.
        /// </summary>
        public bool Exists()
        {
            try
            {
                return ParticipantDataAccess.getInstance().CheckExisting(_ParticipantData);
            }
            catch (Exception e)
            {
                Match.ApplicationControl.MatchAppControl.GetInstance().LogException(e);

                throw;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Read-only: the ID is either set once by the constructor or comes from the stored record.
        /// </summary>
        public Guid ID
        {
            get { return _ParticipantData.ID; }
        }

        public DateTime Birthday
        {
            get { return _ParticipantData.Birthday; }
            set { _ParticipantData.Birthday = value; }
        }

        public string City
        {
            get { return _ParticipantData.City; }
            set { _ParticipantData.City = value; }
        }

        public string Club
        {
            get { return _ParticipantData.Club; }
            set { _ParticipantData.Club = value; }
        }

        public string Email
        {
            get { return _ParticipantData.Email; }
            set { _ParticipantData.Email = value; }
        }

        public string FirstName
        {
            get { return _ParticipantData.FirstName; }
            set { _ParticipantData.FirstName = value; }
        }

        public GenderType Gender
        {
            get { return _ParticipantData.Gender; }
            set { _ParticipantData.Gender = value; }
        }

        public string LastName
        {
            get { return _ParticipantData.LastName; }
            set { _ParticipantData.LastName = value; }
        }

        public string LicenseNumber
        {
            get { return _ParticipantData.LicenseNumber; }
            set { _ParticipantData.LicenseNumber = value; }
        }

        public string StartNumber
        {
            get { return _ParticipantData.StartNumber; }
            set { _ParticipantData.StartNumber = value; }
        }

        public string Street
        {
            get { return _ParticipantData.Street; }
            set { _ParticipantData.Street = value; }
        }

        public string Telefon
        {
            get { return _ParticipantData.Telefon; }
            set { _ParticipantData.Telefon = value; }
        }

        public string Zip
        {
            get { return _ParticipantData.Zip; }
            set { _ParticipantData.Zip = value; }
        }

        /// <summary>
        /// Write-only: there is no getter, so the key can be set but not read back through this
        /// class.
        /// </summary>
        public string RegistrationKey
        {
            set { _ParticipantData.RegistrationKey = value; }
        }

        public double AccountBalance
        {
            get { return _ParticipantData.AccountBalance; }
            set { _ParticipantData.AccountBalance = value; }
        }

        public ParticipantState State
        {
            get { return _ParticipantData.State; }
            set { _ParticipantData.State = value; }
        }

        /// <summary>
        /// This text comes with the record from the data layer. The Race setter changes only
        /// RaceID, so it does not refresh this text.
        /// </summary>
        public string RaceName
        {
            get { return _ParticipantData.Race_Text; }
        }

        public string StartClassName
        {
            get { return _ParticipantData.StartClass_Text; }
        }

        /// <summary>
        /// Every get calls Race.Get with the stored ID, which means each read is a new lookup. The
        /// setter records only the ID, or null, and needs Save to persist the change.
        /// </summary>
        public Match.Business.Race Race
        {
            get { return _ParticipantData.RaceID == null ? null : Match.Business.Race.Get(_ParticipantData.RaceID.Value); }
            set {
                if (value == null)
                {
                    _ParticipantData.RaceID = null;
                }
                else
                {
                    _ParticipantData.RaceID = value.ID;
                }                
            }
        }

        /// <summary>
        /// Works the same way as Race: the ID is stored, and the object is looked up again on every
        /// read.
        /// </summary>
        public StartClass StartClass
        {
            get { return _ParticipantData.StartClassID == null ? null : Business.StartClass.Get(_ParticipantData.StartClassID.Value); }
            set
            {
                if (value == null)
                {
                    _ParticipantData.StartClassID = null;
                }
                else
                {
                    _ParticipantData.StartClassID = value.ID;
                }
            }
        }

        /// <summary>
        /// Returns the name of the gender enum member as text, for example "Male".
        /// </summary>
        public string GeschlechtText
        {
            get { return _ParticipantData.Gender.ToString(); }
        }

        public string StateText
        {
            get { return _ParticipantData.State.ToString(); }
        }

        /// <summary>
        /// Not cached, so every read is a new data-layer query.
        /// </summary>
        public TimeSpan? FinishingTime
        {
            get { return ParticipantDataAccess.getInstance().GetFinishingTime(_ParticipantData.ID); }
        }

        /// <summary>
        /// Needs both RaceID and StartClassID. If either one is null, .Value throws
        /// InvalidOperationException before the query runs. The position is asked for within this
        /// participant's race, start class and gender.
        /// </summary>
        public int? PositionStartClass
        {
            get
            {
                return ParticipantDataAccess.getInstance().GetPositionStartClass(_ParticipantData.ID,
                    _ParticipantData.RaceID.Value, _ParticipantData.StartClassID.Value, _ParticipantData.Gender);
            }
        }

        /// <summary>
        /// Needs RaceID. Reading this for a participant without a race throws
        /// InvalidOperationException.
        /// </summary>
        public int? PositionTotal
        {
            get
            {
                return ParticipantDataAccess.getInstance().GetPositionTotal(_ParticipantData.ID,
                    _ParticipantData.RaceID.Value, _ParticipantData.Gender);
            }
        }

        #endregion

        /// <summary>
        /// Unlike the lookups above, this method has no try/catch, so exceptions from the data
        /// layer reach the caller without being logged.
        /// </summary>
        public static Participant GetByStartNumber(string StartNumber)
        {
            // An unknown start number gives null, as Get does for an unknown ID.
            ParticipantData myParticipantData = ParticipantDataAccess.getInstance().GetByStartNumber(StartNumber);
            if (myParticipantData == null) return null;
            return  new Participant(myParticipantData);
        }
    }
}
