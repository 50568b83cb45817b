/*
 * Covers saving and reloading a Participant: every state round-trips, word search, counting by
 * race and start class, deleting, and the start-number check. Each test begins with
 * TestDatabase.Create and builds its starters through Build.
 */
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
        public void EachStateComesBackAsSaved()
        {
            TestDatabase.Create();
            Participant p = Build.Starter("3", "Schulz", null, null, GenderType.Female);
            // Each ParticipantState value is saved and read back from the database, so a value the
            // storage maps wrongly fails here.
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
            Participant a = Build.Starter("1", "Meier", race, startClass, GenderType.Male);
            Participant b = Build.Starter("2", "Meier", race, otherClass, GenderType.Male);
            Participant c = Build.Starter("3", "Schmidt", otherRace, startClass, GenderType.Male);
            // a and c share a city, so the search below has to combine words to single out a.
            a.City = c.City = "Köln";
            b.City = "Bonn";
            a.Save(); b.Save(); c.Save();

            // Every word must match some column.
            Assert.Equal(new[] { a.ID }, Participant.Get("Meier Köln").Select(p => p.ID));
            // Only a and b are in race; c is in the other race.
            Assert.Equal(2, Participant.CountRace(race));
            Assert.Equal(1, Participant.CountStartClass(otherClass));

            // After the delete, the participant is gone and its race count drops from 2 to 1.
            a.Delete();
            Assert.Null(Participant.Get(a.ID));
            Assert.Equal(1, Participant.CountRace(race));
        }

        [Fact]
        public void OwnStartNumberIsNotHeldByAnother()
        {
            TestDatabase.Create();
            Participant holder = Build.Starter("7", "Meier", null, null, GenderType.Male);

            // A participant's own number does not count as held by someone else.
            Assert.False(Participant.CheckExistingStartNumber("7", holder));
        }
    }
}
