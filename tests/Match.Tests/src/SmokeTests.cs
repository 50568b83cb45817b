using Match.Business;
using Xunit;

namespace Match.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void RaceRoundTrip()
        {
            TestDatabase.Create();
            Race race = new Race();
            race.Name = "10 km";
            race.Save();
            Assert.Equal("10 km", Race.Get(race.ID).Name);
        }
    }
}
