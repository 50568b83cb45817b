using System;

namespace Match.Business
{
    /// <summary>
    /// Flat carrier of display values for one participant in one round; nothing here is validated
    /// or persisted.
    /// </summary>
    public class ParticipantRoundInfo
    {
        private string _StartNumber;
        public string StartNumber
        {
            get { return _StartNumber; }
            set { _StartNumber = value; }
        }

        /// <summary>
        /// The round number is stored as text, not as an int.
        /// </summary>
        private string _RoundNumber;
        public string RoundNumber
        {
            get { return _RoundNumber; }
            set { _RoundNumber = value; }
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

        private string _City;
        public string City
        {
            get { return _City; }
            set { _City = value; }
        }

        private string _Club;
        public string Club
        {
            get { return _Club; }
            set { _Club = value; }
        }

        private string _RaceName;
        public string RaceName
        {
            get { return _RaceName; }
            set { _RaceName = value; }
        }

        private double _Speed;
        public double Speed
        {
            get { return _Speed; }
            set { _Speed = value; }
        }

        private TimeSpan _Time;
        public TimeSpan Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        private double _Lenght;
        public double Lenght
        {
            get { return _Lenght; }
            set { _Lenght = value; }
        }

    }
}
