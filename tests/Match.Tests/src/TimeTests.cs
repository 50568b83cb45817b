/*
 * Checks time registration: the same time may be registered for two start numbers, and a
 * participant's rounds are numbered by time rather than by the order they were recorded.
 */
using System;
using System.Linq;
using Match.Business;
using Match.Common;
using Xunit;

namespace Match.Tests
{
    public class TimeTests
    {
        [Fact]
        public void SameTimeForAnotherNumberIsNoDuplicate()
        {
            TestDatabase.Create();
            DateTime time = new DateTime(2024, 5, 4, 10, 31, 7, 250);

            Assert.Equal(TimeRegistrationResult.Ok, new RegistredTime("12", time).Register());
            Assert.Equal(TimeRegistrationResult.Ok, new RegistredTime("13", time).Register());
        }

        [Fact]
        public void RoundsNumberedInTimeOrder()
        {
            TestDatabase.Create();
            // The times are recorded out of order, at 30, 10 and 20 minutes after the start, yet
            // they come back as rounds 1 to 3 at 10, 20 and 30.
            Build.Times("5", 30, 10, 20);

            var rounds = RoundTime.GetForParticipant(new Participant { StartNumber = "5" });
            Assert.Equal(new[] { 1, 2, 3 }, rounds.Select(r => r.RoundNumber));
            Assert.Equal(new[] { 10, 20, 30 }.Select(m => Build.Start.AddMinutes(m)), rounds.Select(r => r.RegistredTime.Time));
        }
    }
}
