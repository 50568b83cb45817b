/*
 * Drives the timing station against a fresh test database. The main form and TransferManager queue
 * StarterTimeItems and send them to the database in the background, so each test polls with
 * Build.Wait until the result shows. A TransferManager keeps its queue in an XML backup file and
 * reloads it when created, so every test that makes one deletes the backup first and calls Stop in
 * finally. Further tests cover the config form writing the ini, starting a race, and an archive
 * that is exported and imported again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Match.Business;
using Match.Common;
using Match.TimingApplication.Classes;
using Match.TimingApplication.Forms;
using Xunit;

namespace Match.Tests
{
    public class TransferManagerTests
    {
        /// <summary>
        /// TransferManager keeps its Backup folder beside the entry assembly. Deletes the backup file and returns its path.
        /// </summary>
        private static string Backup()
        {
            Build.EntryAssembly();
            string backup = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Backup\\RegistredStarterTimeItems.xml";
            // Deleting the backup keeps items left queued by an earlier test from loading into the
            // next TransferManager.
            File.Delete(backup);
            return backup;
        }

        [Fact]
        public void StationSendsTypedStartNumberAndShowsStarter()
        {
            TestDatabase.Create();
            Backup();
            Build.Starter("7", "Muster", Build.Race("10 km", 10), null, GenderType.Male);

            using (frmMain form = new frmMain())
            {
                form.Show();
                TextBox textBox = Build.Find<TextBox>(form, "textBoxStartNumber");
                Button button = Build.Find<Button>(form, "buttonRegister");
                ListView listView = Build.Find<ListView>(form, "listViewTimes");
                try
                {
                    textBox.Text = " ";
                    button.PerformClick();
                    textBox.Text = "7";
                    button.PerformClick();
                    // DoEvents lets the form process its messages while waiting. The row counts as
                    // filled once it has more than two subitems and the time has reached the
                    // database.
                    Assert.True(Build.Wait(() => { Application.DoEvents(); return listView.Items[0].SubItems.Count > 2 && RegistredTime.GetAll().Count > 0; }));
                }
                finally
                {
                    ((TransferManager)typeof(frmMain).GetField("_Transfermanager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Stop();
                }
                // The blank entry made no row; the row of 7 is the time that reached t_Time.
                ListViewItem row = Assert.IsType<ListViewItem>(Assert.Single(listView.Items));
                // Subitems 1 to 3 show the starter found for the number: its number, name and
                // race.
                Assert.Equal("7| Muster|10 km", string.Join("|", row.SubItems[1].Text, row.SubItems[2].Text, row.SubItems[3].Text));
                // The row's Tag is the item that was sent, and its time matches the one stored.
                Assert.Equal(((StarterTimeItem)row.Tag).Time, Assert.Single(RegistredTime.GetAll()).Time);
            }
        }

        [Fact]
        public void ProgrammConfigWritesSettings()
        {
            string folder = TestDatabase.Create();
            string database = Path.Combine(folder, "Anders.mdb");
            // Only the path is written, so Anders.mdb need not exist; SaveConfig writes to the
            // Test.ini that MatchAppControl was initialized from.
            using (frmProgrammConfig form = new frmProgrammConfig())
                form.SaveConfig(database, "Error");

            string[] lines = File.ReadAllLines(Path.Combine(folder, "Test.ini"));
            Assert.Contains("DatabasePath=" + database, lines);
            Assert.Contains("LogLevel=Error", lines);
        }

        [Fact]
        public void SendsAndUnregistersTimes()
        {
            TestDatabase.Create();
            Backup();
            DateTime time = Build.Start.AddMinutes(33);
            StarterTimeItem item = new StarterTimeItem("21", time, TimingMode.Result);

            TransferManager manager = new TransferManager();
            try
            {
                manager.RegisterStartNumber(item);
                // The time is stored in the background, so the test waits for it.
                Assert.True(Build.Wait(() => RegistredTime.GetForStartNumber("21").Exists(t => t.Time == time)));

                // The deletion carries the TimeID of the sent item, so it removes that time rather
                // than adding a new one.
                manager.RegisterStartNumber(new StarterTimeItem("21", time, TimingMode.Deletion) { TimeID = item.TimeID });
                Assert.True(Build.Wait(() => manager.ItemsInQueue == 0 && RegistredTime.CountForStartNumber("21") == 0));
            }
            finally
            {
                manager.Stop();
            }
        }

        [Fact]
        public void BuffersWhileDatabaseIsAway()
        {
            string database = Path.Combine(TestDatabase.Create(), "Database.mdb"), away = database + ".weg";
            string backup = Backup();
            DateTime time = Build.Start.AddMinutes(44);
            // With the database file moved away the send fails, so the item stays queued and is
            // written to the backup.
            File.Move(database, away);

            TransferManager manager = new TransferManager();
            try
            {
                manager.RegisterStartNumber(new StarterTimeItem("31", time, TimingMode.Result));
                Assert.True(Build.Wait(() => manager.ItemsInQueue == 1 && File.Exists(backup)));
            }
            finally
            {
                manager.Stop();
            }
            Assert.Equal(("31", time), ReadBackup(backup).ConvertAll(i => (i.StartNumber, i.Time))[0]);

            // A new TransferManager loads the backed-up item and sends it once the database file
            // is back.
            manager = new TransferManager();
            try
            {
                Assert.Equal(1, manager.ItemsInQueue);
                File.Move(away, database);
                Assert.True(Build.Wait(() => manager.ItemsInQueue == 0));
                Assert.Equal(time, Assert.Single(RegistredTime.GetForStartNumber("31")).Time);
            }
            finally
            {
                manager.Stop();
            }
            // A sent item must leave the backup, or the next start of the station sends it again.
            Assert.Empty(ReadBackup(backup));
        }

        [Fact]
        public void StartsChosenRace()
        {
            TestDatabase.Create();
            Backup();
            Race race = Build.Race("10 km", 10);
            // The 123 ms offset checks that the start time is stored to the millisecond.
            DateTime start = Build.Start.AddMilliseconds(123);

            TransferManager manager = new TransferManager();
            try
            {
                RaceInfo info = manager.GetRaces().Find(r => r.ID == race.ID);
                using (frmRaceStart form = new frmRaceStart(manager))
                    form.StartRace(info, start);
                // The race state changes in the background after StartRace, so the test polls for
                // it.
                Assert.True(Build.Wait(() => Race.Get(race.ID).State == RaceState.running));
                Assert.Equal(start, Race.Get(race.ID).StartTime);
            }
            finally
            {
                manager.Stop();
            }
        }

        [Fact]
        public void ExportedArchiveImportsTimesNotDeleted()
        {
            TestDatabase.Create();
            Backup();
            // Deleting the archive first leaves only this test's items in it.
            File.Delete(frmDataExport.ArchivePath);
            StarterTimeItem kept = new StarterTimeItem("41", Build.Start.AddMinutes(1), TimingMode.Result);
            StarterTimeItem deleted = new StarterTimeItem("42", Build.Start.AddMinutes(2), TimingMode.Result);

            TransferManager manager = new TransferManager();
            try
            {
                manager.RegisterStartNumber(kept);
                manager.RegisterStartNumber(deleted);
                manager.RegisterStartNumber(new StarterTimeItem("42", deleted.Time, TimingMode.Deletion) { TimeID = deleted.TimeID });
                Assert.True(Build.Wait(() => manager.ItemsInQueue == 0 && RegistredTime.GetAll().Count == 1));
            }
            finally
            {
                manager.Stop();
            }
            string export = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            frmDataExport.ExportArchive(frmDataExport.ArchivePath, export);
            // The times table is emptied so that the import below has to restore the time.
            RegistredTime.TruncateTimes();

            int newTimes, existingTimes;
            frmLoadTransferdisk.ImportArchive(export, out newTimes, out existingTimes);
            // The deleted time of 42 is not imported, so 41 alone is new; importing the same file
            // again finds that time already there.
            Assert.Equal((1, 0), (newTimes, existingTimes));
            frmLoadTransferdisk.ImportArchive(export, out newTimes, out existingTimes);
            Assert.Equal((0, 1), (newTimes, existingTimes));
            Assert.Equal(kept.Time, Assert.Single(RegistredTime.GetForStartNumber("41")).Time);
        }

        private static List<StarterTimeItem> ReadBackup(string Backup)
        {
            // The backup is an XML-serialized list of StarterTimeItem.
            return (List<StarterTimeItem>)XMLSerializer.DeSerialize(Backup, typeof(List<StarterTimeItem>));
        }
    }
}
