/*
 * Carries one race's identifier, name, optional start time and state between layers, with each
 * property reading and writing its backing field without any check.
 */
using System;
using Match.Common;

namespace Match.DataObjects
{
    /// <summary>
    /// Dataobject för en tävlingssträcka
    /// </summary>
    public class RaceData
    {
        private Guid _ID;
        private String _Name;
        /// <summary>
        /// Null until the race has been started.
        /// </summary>
        private DateTime? _StartTime;
        /// <summary>
        /// Defaults to preparing, the first RaceState member, when never assigned.
        /// </summary>
        private RaceState _State;

        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public String Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public DateTime? StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        public RaceState State
        {
            get { return _State; }
            set { _State = value; }
        }
    }
}
