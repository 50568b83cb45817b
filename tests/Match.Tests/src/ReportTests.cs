/*
 * Checks the report methods of the management program against one fixed race. The constructor
 * builds that race anew for each test (xunit makes a new instance per test): two rounds of 10 and
 * 5 km, three starters in one class, their times, and the start. Most tests call the forms' static
 * methods directly. Expected times and speeds follow from the minutes given to Build.Times.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Match.Business;
using Match.Common;
using Match.ManagementApplication.Classes;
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
            // Minutes after Start: starter 1 at 20 and 40, starter 2 at 30 and 35, starter 3 at 25
            // only.
            Build.Times("1", 20, 40);
            Build.Times("2", 30, 35);
            Build.Times("3", 25);
            // The race start is registered after the times, at the same moment Build.Times counts
            // from.
            _Race.RegisterStart(Build.Start);
        }

        [Fact]
        public void ResultListPlacesFinishersWithTimeSinceStart()
        {
            List<string[]> rows = frmResultList.GetResultRows(_Race, null, null);

            // Zwei is first with 35 minutes and Eins second with 40. Drei has one of the two
            // rounds and is not placed. The leading space comes from the empty first name.
            Assert.Equal(new[] { "1;2; Zwei;00:35:00", "2;1; Eins;00:40:00" },
                rows.Select(r => r[0] + ";" + r[1] + ";" + r[2] + ";" + r[4]));
        }

        [Fact]
        public void RoundSpeedsOfEveryStarter()
        {
            List<ParticipantRoundInfo> rounds = frmRoundSpeed.GetRoundInfos(_Race);

            // Speed is km per hour. Starter 1's first round is 10 km in 20 min, giving 30. Starter
            // 2's second round is 35 − 30 = 5 min for 5 km, giving 60.
            Assert.Equal(new[] { "1:1:20:10:30", "1:2:20:5:15", "2:1:30:10:20", "2:2:5:5:60", "3:1:25:10:24" },
                rounds.OrderBy(r => r.StartNumber).Select(r => r.StartNumber + ":" + r.RoundNumber + ":" + r.Time.TotalMinutes + ":" + r.Lenght + ":" + Math.Round(r.Speed, 6)));
        }

        [Fact]
        public void FastestRoundOfEachNumber()
        {
            List<ParticipantRoundInfo> fastest = frmFastestRound.GetFastestRounds(_Race);

            // Round 1's best is starter 1's 20 minutes; round 2's best is starter 2's 5 minutes.
            Assert.Equal(new[] { "1:1:20", "2:2:5" }, fastest.Select(r => r.RoundNumber + ":" + r.StartNumber + ":" + r.Time.TotalMinutes));
            Assert.Equal(60, fastest[1].Speed, 6);
        }

        [Fact]
        public void AllTimesInOrder()
        {
            // Times sorted by moment: 20 (1), 25 (3), 30 (2), 35 (2), 40 (1).
            Assert.Equal(new[] { "1", "3", "2", "2", "1" }, frmAllTimes.GetTimes().Select(t => t.StartNumber));
        }

        [Fact]
        public void ParticipantAnalysisOfKnownStartNumberOnly()
        {
            using (frmParticipantAnalysisResult form = new frmParticipantAnalysisResult(FormName.RoundInfoForParticipant, "", ""))
            {
                // An unknown number gives false; number 2 then shows its two rounds of 30 and 5
                // minutes.
                Assert.False(form.ShowParticipant("99"));
                Assert.True(form.ShowParticipant("2"));
                Assert.Equal(" Zwei,  - 15 km / Herren", Build.Find<Label>(form, "labelParticipant").Text);
                Assert.Equal(new[] { "1|00:30:00.00", "2|00:05:00.00" },
                    Build.Find<ListView>(form, "listViewRounds").Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + "|" + i.SubItems[1].Text));
            }
        }

        [Fact]
        public void CertificateOfKnownStartNumberOnly()
        {
            Assert.Null(Participant.GetByStartNumber("99"));
            Assert.Null(frmCertificatePrint.GetCertificateLines("99"));
            // Eins is second overall and second in the class, with 40 minutes.
            Assert.Equal(new[] { " Eins", "Wettkampf: 15 km", "Startklasse: Herren", "Zeit: 00:40:00", "Platz gesamt: 2", "Platz in der Startklasse: 2" },
                frmCertificatePrint.GetCertificateLines("1"));
            // With a single time, starter 3 has no total, so the time line shows "-".
            Assert.Equal("Zeit: -", frmCertificatePrint.GetCertificateLines("3")[3]);
        }

        [Fact]
        public void DataCheckFindsMissingAndDeletedTimes()
        {
            DateTime missing = Build.Start.AddMinutes(45), deleted = Build.Start.AddMinutes(20);
            string archive = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            // Each row holds a start number, the time in ticks, two fields and a kind. The
            // "kaputt" row is malformed and must not stop the reading.
            File.WriteAllLines(archive, new[] {
                "3;" + missing.Ticks + ";x;a;Result",
                "1;" + deleted.Ticks + ";x;b;Result",
                "1;" + deleted.Ticks + ";x;b;Deletion",
                "2;" + Build.Start.AddMinutes(30).Ticks + ";x;c;Result",
                "kaputt" });

            // Missing means archived as Result but absent from the database (3 at 45 min). Deleted
            // means archived with a Deletion row but still stored (1 at 20 min).
            List<RegistredTime> missingTimes = frmDataCheck.GetMissingTimes(archive);
            List<RegistredTime> deletedTimes = frmDataCheck.GetDeletedTimes(archive);
            Assert.Equal(missing, Assert.Single(missingTimes).Time);
            Assert.Equal(deleted, Assert.Single(deletedTimes).Time);

            frmDataCheck.ApplyDifferences(missingTimes, deletedTimes);
            Assert.Empty(frmDataCheck.GetMissingTimes(archive));
            Assert.Empty(frmDataCheck.GetDeletedTimes(archive));
            // Once the differences are applied, starter 1 keeps only the time at 40 minutes.
            Assert.Equal(new[] { 40.0 }, RegistredTime.GetForStartNumber("1").Select(t => (t.Time - Build.Start).TotalMinutes));
        }
    }
}
