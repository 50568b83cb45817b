using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Match.Business;
using Match.Common;
using Match.TimingApplication.Classes;
using Xunit;

namespace Match.Tests
{
    public class TransferManagerTests
    {
        /// <summary>
        /// TransferManager keeps its Backup folder beside the entry assembly, and xunit's test domain has
        /// none on Mono. Running the timing program in this domain makes it the entry assembly; its Main
        /// stops at once, since MatchAppControl is already initialized. Returns the emptied backup file.
        /// </summary>
        private static string Backup()
        {
            if (Assembly.GetEntryAssembly() == null)
            {
                try { AppDomain.CurrentDomain.ExecuteAssembly(typeof(TransferManager).Assembly.Location); }
                catch (ApplicationException) { }
            }
            string backup = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Backup\\RegistredStarterTimeItems.xml";
            File.Delete(backup);
            return backup;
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
                Assert.True(Build.Wait(() => RegistredTime.GetForStartNumber("21").Exists(t => t.Time == time)));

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

        private static List<StarterTimeItem> ReadBackup(string Backup)
        {
            return (List<StarterTimeItem>)XMLSerializer.DeSerialize(Backup, typeof(List<StarterTimeItem>));
        }
    }
}
