/*
 * Numbers a participant's registered times as rounds. The times for the start number are sorted
 * earliest first, and the n-th time becomes round n. Each RoundTime pairs one time with its
 * number.
 */
using System;
using System.Collections.Generic;

namespace Match.Business
{
    public class RoundTime
    {
        private RegistredTime _RegistredTime;
        private int _RoundNumber;

        private RoundTime(RegistredTime RegistredTime, int RoundNumber)
        {
            _RoundNumber = RoundNumber;
            _RegistredTime = RegistredTime;
        }

        public static List<RoundTime> GetForParticipant(Participant Participant)
        {
            List<RoundTime> myList = new List<RoundTime>();

            List<RegistredTime> times = RegistredTime.GetForStartNumber(Participant.StartNumber);

            // Sorting first makes the numbering follow time order, whatever order the data layer
            // returned. List.Sort is not stable, so two equal times may swap places.
            times.Sort(RegistredTimeSorter);

            // The earliest time becomes round 1, the next one round 2, and so on.
            int startRoundNumber = 1;
            foreach (RegistredTime registredTime in times)
            {
                myList.Add(new RoundTime(registredTime, startRoundNumber++));
            }

            return myList;
        }
        
        public RegistredTime RegistredTime
        {
            get { return _RegistredTime; }
        }

        public int RoundNumber
        {
            get { return _RoundNumber; }
        }

        private static int RegistredTimeSorter(RegistredTime X, RegistredTime Y)
        {
            return X.Time.CompareTo(Y.Time);
        }
    }
}
