/*
 * A plain holder for a race summary (ID, name, starter count, status and start time) with no
 * lookups or checks; each property just reads or writes its own field.
 */
using System;

using Match.Common;

namespace Match.Business
{
    public class RaceInfo
    {
        private Guid _ID;
        private string _Name;

        private int _StarterCount;
        public int StarterCount
        {
            get { return _StarterCount; }
            set { _StarterCount = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private RaceState _Status;
        public RaceState Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// This is not nullable, so until it is set it holds DateTime.MinValue.
        /// </summary>
        private DateTime _StartTime;
        public DateTime StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
    }
}
