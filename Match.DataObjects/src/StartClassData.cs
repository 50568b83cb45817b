/*
 * Carries one start class, its identifier, name and starting age, through properties that read and
 * write their fields unchecked.
 */
using System;

namespace Match.DataObjects
{
    /// <summary>
    /// Dataobject för en startklass
    /// </summary>
    public class StartClassData
    {
        private Guid _ID;
        private String _Name;
        /// <summary>
        /// Accepts any int and is 0 when never set.
        /// </summary>
        private int _StartAge;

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

        public int StartAge
        {
            get { return _StartAge; }
            set { _StartAge = value; }
        }
    }
}
