using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Match.Business;
using Match.Common;
using Match.ManagementApplication.Forms;
using Xunit;

namespace Match.Tests
{
    /// <summary>
    /// The management program's reports over a two-round race (10 and 5 km): 1 and 2 finish, 3 has
    /// one time only.
    /// </summary>
    public class ReportTests
    {
        private readonly Race _Race;

        public ReportTests()
        {
            TestDatabase.Create();
            _Race = Build.Race("15 km", 10, 5);
            StartClass herren = Build.StartClass("Herren", 18);
            Build.Starter("1", "Eins", _Race, herren, GenderType.Male);
            Build.Starter("2", "Zwei", _Race, herren, GenderType.Male);
            Build.Starter("3", "Drei", _Race, herren, GenderType.Male);
            Build.Times("1", 20, 40);
            Build.Times("2", 30, 35);
            Build.Times("3", 25);
            _Race.RegisterStart(Build.Start);
        }

        [Fact]
        public void ResultListPlacesFinishersWithTimeSinceStart()
        {
            List<string[]> rows = frmResultList.GetResultRows(_Race, null, null);

            Assert.Equal(new[] { "1;2; Zwei;00:35:00", "2;1; Eins;00:40:00" },
                rows.Select(r => r[0] + ";" + r[1] + ";" + r[2] + ";" + r[4]));
        }

        [Fact]
        public void FastestRoundOfEachNumberAndAllTimesInOrder()
        {
            List<ParticipantRoundInfo> fastest = frmFastestRound.GetFastestRounds(_Race);

            Assert.Equal(new[] { "1:1:20", "2:2:5" }, fastest.Select(r => r.RoundNumber + ":" + r.StartNumber + ":" + r.Time.TotalMinutes));
            Assert.Equal(60, fastest[1].Speed, 6);
            Assert.Equal(new[] { "1", "3", "2", "2", "1" }, frmAllTimes.GetTimes().Select(t => t.StartNumber));
        }

        [Fact]
        public void CertificateOfKnownStartNumberOnly()
        {
            Assert.Null(frmCertificatePrint.GetCertificateLines("99"));
            Assert.Equal(new[] { " Eins", "Wettkampf: 15 km", "Startklasse: Herren", "Zeit: 00:40:00", "Platz gesamt: 2", "Platz in der Startklasse: 2" },
                frmCertificatePrint.GetCertificateLines("1"));
            Assert.Equal("Zeit: -", frmCertificatePrint.GetCertificateLines("3")[3]);
        }

        [Fact]
        public void DataCheckFindsMissingAndDeletedTimes()
        {
            DateTime missing = Build.Start.AddMinutes(45), deleted = Build.Start.AddMinutes(20);
            string archive = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            File.WriteAllLines(archive, new[] {
                "3;" + missing.Ticks + ";x;a;Result",
                "1;" + deleted.Ticks + ";x;b;Result",
                "1;" + deleted.Ticks + ";x;b;Deletion",
                "2;" + Build.Start.AddMinutes(30).Ticks + ";x;c;Result" });

            List<RegistredTime> missingTimes = frmDataCheck.GetMissingTimes(archive);
            List<RegistredTime> deletedTimes = frmDataCheck.GetDeletedTimes(archive);
            Assert.Equal(missing, Assert.Single(missingTimes).Time);
            Assert.Equal(deleted, Assert.Single(deletedTimes).Time);

            frmDataCheck.ApplyDifferences(missingTimes, deletedTimes);
            Assert.Empty(frmDataCheck.GetMissingTimes(archive));
            Assert.Empty(frmDataCheck.GetDeletedTimes(archive));
            Assert.Equal(new[] { 40.0 }, RegistredTime.GetForStartNumber("1").Select(t => (t.Time - Build.Start).TotalMinutes));
        }
    }
}
