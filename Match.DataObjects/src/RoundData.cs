/*
 * Carries one round of a race: identifier, name, number, distance in kilometres and the owning
 * race's ID, each property passing straight through to its field.
 */
using System;

namespace Match.DataObjects
{
    /// <summary>
    /// Dataobject för ett varv i en tävlingssträcka
    /// </summary>
    public class RoundData
    {
        private Guid _ID;
        private String _Name;
        private int _Number;
        private double _DistanceKM;
        /// <summary>
        /// Links the round to a RaceData.ID; nothing here checks that such a race exists.
        /// </summary>
        private Guid _RaceID;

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

        public int Number
        {
            get { return _Number; }
            set { _Number = value; }
        }

        public double DistanceKM
        {
            get { return _DistanceKM; }
            set { _DistanceKM = value; }
        }

        public Guid RaceID
        {
            get { return _RaceID; }
            set { _RaceID = value; }
        }
    }
}
