/*
 * Holds one timing registration: a start number, the moment it was taken, a timing mode and an
 * identifier. The transfer manager queues these items, archives them, backs them up to XML and
 * sends them to the database.
 */
using System;
using Match.Common;

namespace Match.TimingApplication.Classes
{
    public class StarterTimeItem
    {
        #region Members

        private string _StartNumber;
        private DateTime _Time;
        private Guid _TimeID;
        private TimingMode _TimingMode;

        #endregion

        #region Constructor

        public StarterTimeItem()
        {
        }

        public StarterTimeItem(string StartNumber, DateTime Time, TimingMode TimingMode)
        {
            // Each item built with this constructor gets a fresh identifier.
            // FireIncomingStarterInfoEvent copies it into the starter info it raises.
            _TimeID = Guid.NewGuid();
            _StartNumber = StartNumber;
            _Time = Time;
            _TimingMode = TimingMode;
        }
        #endregion

        #region Properties

        public string StartNumber
        {
            get { return _StartNumber; }
            set { _StartNumber = value; }
        }

        public DateTime Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        public TimingMode TimingMode
        {
            get { return _TimingMode; }
            set { _TimingMode = value; }
        }

        public Guid TimeID
        {
            get { return _TimeID; }
            set { _TimeID = value; }
        }
        #endregion
    }
}
