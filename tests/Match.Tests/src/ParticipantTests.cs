using System;
using System.Linq;
using Match.Business;
using Match.Common;
using Xunit;

namespace Match.Tests
{
    public class ParticipantTests
    {
        [Fact]
        public void SavedStarterReadBackWithAllFields()
        {
            TestDatabase.Create();
            Race race = Build.Race("10 km", 10);
            StartClass startClass = Build.StartClass("Senioren", 40);
            Participant saved = new Participant
            {
                FirstName = "Hans", LastName = "Müller", Street = "Hauptstraße 1", City = "Berlin", Zip = "10115", Club = "SC Berlin",
                Email = "hans@example.org", Telefon = "030 1234", LicenseNumber = "L-77", StartNumber = "17", Birthday = new DateTime(1970, 3, 14),
                Gender = GenderType.Male, AccountBalance = 12.5, State = ParticipantState.Released, Race = race, StartClass = startClass
            };
            saved.Save();

            Participant p = Participant.Get(saved.ID);
            Assert.Equal(new object[] { "Hans", "Müller", "Hauptstraße 1", "Berlin", "10115", "SC Berlin", "hans@example.org", "030 1234", "L-77", "17",
                    new DateTime(1970, 3, 14), GenderType.Male, 12.5, ParticipantState.Released, race.ID, "10 km", startClass.ID, "Senioren" },
                new object[] { p.FirstName, p.LastName, p.Street, p.City, p.Zip, p.Club, p.Email, p.Telefon, p.LicenseNumber, p.StartNumber,
                    p.Birthday, p.Gender, p.AccountBalance, p.State, p.Race.ID, p.RaceName, p.StartClass.ID, p.StartClassName });
        }

        [Fact]
        public void EachStateComesBackAsSaved()
        {
            TestDatabase.Create();
            Participant p = Build.Starter("3", "Schulz", null, null, GenderType.Female);
            foreach (ParticipantState state in Enum.GetValues(typeof(ParticipantState)))
            {
                p.State = state;
                p.Save();
                Assert.Equal(state, Participant.Get(p.ID).State);
            }
            Assert.Equal(GenderType.Female, Participant.Get(p.ID).Gender);
        }

        [Fact]
        public void FoundByWordsCountedAndDeleted()
        {
            TestDatabase.Create();
            Race race = Build.Race("5 km", 5), otherRace = Build.Race("10 km", 10);
            StartClass startClass = Build.StartClass("Jugend", 0), otherClass = Build.StartClass("Senioren", 40);
            Participant a = Build.Starter("1", "Meier", race, startClass, GenderType.Male, ParticipantState.WaitingForRelease);
            Participant b = Build.Starter("2", "Meier", race, otherClass, GenderType.Male, ParticipantState.WaitingForRelease);
            Participant c = Build.Starter("3", "Schmidt", otherRace, startClass, GenderType.Male);
            a.City = c.City = "Köln";
            b.City = "Bonn";
            a.Save(); b.Save(); c.Save();

            // Every word must match some column; the flag keeps only those waiting for release.
            Assert.Equal(new[] { a.ID }, Participant.Get("Meier Köln").Select(p => p.ID));
            Assert.Equal(new[] { a.ID }, Participant.Get("Köln", true).Select(p => p.ID));
            Assert.Equal(2, Participant.CountRace(race));
            Assert.Equal(1, Participant.CountStartClass(otherClass));

            a.Delete();
            Assert.Null(Participant.Get(a.ID));
            Assert.Equal(1, Participant.CountRace(race));
        }

        [Fact]
        public void StartNumberHeldByAnotherStarterIsDetected()
        {
            TestDatabase.Create();
            Participant holder = Build.Starter("7", "Meier", null, null, GenderType.Male);
            Participant other = new Participant();

            Assert.True(Participant.CheckExistingStartNumber("7", other));
            Assert.False(Participant.CheckExistingStartNumber("7", holder));
            Assert.False(Participant.CheckExistingStartNumber("8", other));
        }
    }
}
