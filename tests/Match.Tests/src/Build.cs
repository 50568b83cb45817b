using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Match.Business;
using Match.Common;

namespace Match.Tests
{
    /// <summary>
    /// Test data made through the business classes.
    /// </summary>
    static class Build
    {
        public static readonly DateTime Start = new DateTime(2024, 5, 4, 10, 0, 0);

        public static Race Race(string Name, params double[] RoundKM)
        {
            Race race = new Race { Name = Name };
            race.Save();
            for (int i = 0; i < RoundKM.Length; i++)
            {
                Round round = new Round { Name = "Runde " + (i + 1), Number = i + 1, DistanceKM = RoundKM[i] };
                round.AssignToRace(race);
                round.Save();
            }
            return race;
        }

        public static StartClass StartClass(string Name, int StartAge)
        {
            StartClass startClass = new StartClass { Name = Name, StartAge = StartAge };
            startClass.Save();
            return startClass;
        }

        public static Participant Starter(string StartNumber, string LastName, Race Race, StartClass StartClass, GenderType Gender,
            ParticipantState State = ParticipantState.Registred)
        {
            Participant participant = new Participant { StartNumber = StartNumber, LastName = LastName, Race = Race, StartClass = StartClass, Gender = Gender, State = State };
            participant.Save();
            return participant;
        }

        /// <summary>Registers a time for each of the given minutes after Start.</summary>
        public static void Times(string StartNumber, params int[] Minutes)
        {
            foreach (int minute in Minutes)
                new RegistredTime(StartNumber, Start.AddMinutes(minute)).Register();
        }

        /// <summary>The control of that name on the form.</summary>
        public static T Find<T>(Form Form, string Name) where T : Control
        {
            return (T)Form.Controls.Find(Name, true)[0];
        }

        /// <summary>
        /// Both programs read the entry assembly, and xunit's test domain has none on Mono. Running the
        /// timing program in this domain makes it the entry assembly; its Main stops at once, since
        /// MatchAppControl is already initialized.
        /// </summary>
        public static void EntryAssembly()
        {
            if (Assembly.GetEntryAssembly() == null)
            {
                try { AppDomain.CurrentDomain.ExecuteAssembly(typeof(Match.TimingApplication.Classes.TransferManager).Assembly.Location); }
                catch (ApplicationException) { }
            }
        }

        public static bool Wait(Func<bool> Condition)
        {
            for (int i = 0; i < 150 && !Condition(); i++)
                Thread.Sleep(100);
            return Condition();
        }
    }
}
