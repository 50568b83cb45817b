using System;

namespace Match.DataObjects
{
    /// <summary>
    /// Dataobject som används för att presentera och spara data som läses in och sparas från tidsmätningssystem
    /// </summary>
    public class RegistredTimeData
    {
        /// <summary>
        /// Passing times are linked to a participant only through the start number; nothing here
        /// holds a participant ID.
        /// </summary>
        private Guid _ID;
        /// <summary>
        /// The start number is kept as text, so values are compared as strings, not as numbers.
        /// </summary>
        private String _StartNumber;
        /// <summary>
        /// No default is set, so an unassigned passing time stays at DateTime.MinValue.
        /// </summary>
        private DateTime _Time;

        /// <summary>
        /// Primärnyckel
        /// </summary>
        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// Tidpunkten deltagaren passerat
        /// </summary>
        public DateTime Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        /// <summary>
        /// Deltagarens startnummer
        /// </summary>
        public string StartNumber
        {
            get { return _StartNumber; }
            set { _StartNumber = value; }
        }
    }
}
