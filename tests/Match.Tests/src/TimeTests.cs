using System;
using System.IO;
using System.Linq;
using Match.Business;
using Match.Common;
using Xunit;

namespace Match.Tests
{
    public class TimeTests
    {
        [Fact]
        public void RegisteredOnceThenDuplicateThenUnregistered()
        {
            TestDatabase.Create();
            DateTime time = new DateTime(2024, 5, 4, 10, 31, 7, 250);

            Assert.Equal(TimeRegistrationResult.Ok, new RegistredTime("12", time).Register());
            Assert.Equal(TimeRegistrationResult.Duplicate, new RegistredTime("12", time).Register());
            Assert.Equal(TimeRegistrationResult.Ok, new RegistredTime("13", time).Register());
            Assert.Equal(time, Assert.Single(RegistredTime.GetForStartNumber("12")).Time);

            new RegistredTime("12", time).UnRegister();
            Assert.Empty(RegistredTime.GetForStartNumber("12"));
            Assert.Single(RegistredTime.GetForStartNumber("13"));
        }

        [Fact]
        public void RoundsNumberedInTimeOrder()
        {
            TestDatabase.Create();
            Build.Times("5", 30, 10, 20);

            var rounds = RoundTime.GetForParticipant(new Participant { StartNumber = "5" });
            Assert.Equal(new[] { 1, 2, 3 }, rounds.Select(r => r.RoundNumber));
            Assert.Equal(new[] { 10, 20, 30 }.Select(m => Build.Start.AddMinutes(m)), rounds.Select(r => r.RegistredTime.Time));
        }

        [Fact]
        public void ArchiveLastLineOfTimeWinsPerMode()
        {
            string file = Path.Combine(TestDatabase.Create(), "RegistredParticipantTimes.csv");
            DateTime first = Build.Start.AddMinutes(1), second = Build.Start.AddMinutes(2);
            File.WriteAllLines(file, new[]
            {
                "7;" + first.Ticks + ";x;A;Result", "8;" + second.Ticks + ";x;B;Result", "7;" + first.Ticks + ";x;A;Deletion", "kaputt"
            });

            RegistredTime result = Assert.Single(RegistredTime.ReadArchive(file, TimingMode.Result));
            Assert.Equal(("8", second), (result.StartNumber, result.Time));
            RegistredTime deletion = Assert.Single(RegistredTime.ReadArchive(file, TimingMode.Deletion));
            Assert.Equal(("7", first), (deletion.StartNumber, deletion.Time));
        }
    }
}
