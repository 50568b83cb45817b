/*
 * Builds per-lap report rows for one participant. RoundTime supplies the participant's registered
 * times, numbered in time order. Each row copies the participant's name, club and race text, takes
 * the gap to the previous time as the lap time, and looks up the lap length among the race's
 * rounds by number. The rest of the class is a plain property bag for those rows.
 */
using System;
using System.Collections.Generic;

namespace Match.Business
{
    public class ParticipantRoundInfo
    {
        private string _StartNumber;
        public string StartNumber
        {
            get { return _StartNumber; }
            set { _StartNumber = value; }
        }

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

        /// <summary>
        /// One row per registered round of the starter, in time order. The lap time is the round's
        /// time less the one before, for round 1 less the race start (zero while the race has no
        /// start time); the length is that of the race's round with the same number, the speed
        /// is in km/h.
        /// </summary>
        public static List<ParticipantRoundInfo> GetForParticipant(Participant Participant)
        {
            List<ParticipantRoundInfo> myList = new List<ParticipantRoundInfo>();
            Race race = Participant.Race;
            // Without a race the round list is empty, so every row gets length 0 and speed 0.
            List<Round> rounds = race == null ? new List<Round>() : race.GetRounds();
            // Seeds the chain of times. If it starts out null, only the first row gets a zero
            // time; after that, each row is measured from the previous registered time, even when
            // there is no race.
            DateTime? previousTime = race == null ? null : race.StartTime;

            foreach (RoundTime roundTime in RoundTime.GetForParticipant(Participant))
            {
                ParticipantRoundInfo info = new ParticipantRoundInfo();
                info.StartNumber = Participant.StartNumber;
                info.RoundNumber = roundTime.RoundNumber.ToString();
                info.FirstName = Participant.FirstName;
                info.LastName = Participant.LastName;
                info.City = Participant.City;
                info.Club = Participant.Club;
                info.RaceName = Participant.RaceName;
                // Example: with a start of 10:00:00, a first time of 10:20:00 gives 00:20:00, and
                // a second time of 10:38:00 gives 00:18:00.
                info.Time = previousTime == null ? TimeSpan.Zero : roundTime.RegistredTime.Time - previousTime.Value;
                previousTime = roundTime.RegistredTime.Time;

                // Takes the first round with the same number. RoundTime counts from 1, so rounds
                // numbered any other way never match and give length 0.
                Round round = rounds.Find(r => r.Number == roundTime.RoundNumber);
                info.Lenght = round == null ? 0 : round.DistanceKM;
                // A zero or negative lap time, such as a time before the start, gives 0 instead of
                // a division by zero. For example, 5 km in 20 minutes is 5 / 0.3333 = 15 km/h.
                info.Speed = info.Time.TotalHours > 0 ? info.Lenght / info.Time.TotalHours : 0;
                myList.Add(info);
            }

            return myList;
        }

    }
}
