using System;
using Match.Business;
using Match.Common;
using Xunit;

namespace Match.Tests
{
    public class RaceTests
    {
        [Fact]
        public void RoundsSummedAndStartRegistered()
        {
            TestDatabase.Create();
            Race race = Build.Race("Halbmarathon", 2.5, 4.0);
            Build.Race("Staffel", 10);
            Assert.Equal(6.5, race.Lenght, 6);

            DateTime start = new DateTime(2024, 5, 4, 10, 0, 0, 123);
            race.RegisterStart(start);

            Race read = Race.Get(race.ID);
            Assert.Equal(RaceState.running, read.State);
            Assert.Equal(start, read.StartTime);
            Assert.Equal("Halbmarathon", read.Name);
        }
    }
}
