/*
 * A plain holder for the data shown about one starter (last time ID, names, distance and start
 * class as text, start number) with no lookups or checks; every property simply reads or writes
 * its own field.
 */
using System;

namespace Match.Business
{
    public class StarterInfo
    {
        /// <summary>
        /// Holds Guid.Empty until a caller sets it.
        /// </summary>
        private Guid _LastTimeID;
        public Guid LastTimeID
        {
            get { return _LastTimeID; }
            set { _LastTimeID = value; }
        }

        private string _FirstName;
        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }

        private string _LastName;
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        private string _Dictance;
        public string Dictance
        {
            get { return _Dictance; }
            set { _Dictance = value; }
        }

        private string _StartClass;
        public string StartClass
        {
            get { return _StartClass; }
            set { _StartClass = value; }
        }

        private string _StartNumber;
        public string StartNumber
        {
            get { return _StartNumber; }
            set { _StartNumber = value; }
        }
    }
}
