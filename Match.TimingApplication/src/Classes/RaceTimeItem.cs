using System;

namespace Match.TimingApplication.Classes
{
    /// <summary>
    /// The start of one race, buffered and archived by the TransferManager like a finish time and
    /// kept in the XML backup until it has been sent.
    /// </summary>
    public class RaceTimeItem
    {
        #region Members

        private Guid _RaceID;
        private string _RaceName;
        private DateTime _StartTime;

        #endregion

        #region Constructor

        public RaceTimeItem()
        {
        }

        public RaceTimeItem(Guid RaceID, string RaceName, DateTime StartTime)
        {
            _RaceID = RaceID;
            _RaceName = RaceName;
            _StartTime = StartTime;
        }

        #endregion

        #region Properties

        public Guid RaceID
        {
            get { return _RaceID; }
            set { _RaceID = value; }
        }

        public string RaceName
        {
            get { return _RaceName; }
            set { _RaceName = value; }
        }

        public DateTime StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        #endregion
    }
}
