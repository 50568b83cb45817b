/*
 * Checks that settings written through MatchAppControl reach the ini file and survive a reload,
 * and that a missing DatabasePath falls back to a file beside the assembly. It also checks the
 * FlatFileLogger: its dated file name, its level filter, and that it keeps going when a write
 * fails. The last test checks that its message buffer keeps the newest entries while other threads
 * log.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Match.ApplicationControl;
using WelviNia.Foundation.FlatFileLogger;
using WelviNia.Foundation.Interfaces;
using Xunit;

namespace Match.Tests
{
    public class FoundationTests
    {
        [Fact]
        public void SettingWrittenBackToIniFile()
        {
            string folder = TestDatabase.Create("AgeGroup");
            string ini = Path.Combine(folder, "Test.ini");

            // Each SetConfigValue is written to the ini file at once, which the file read below
            // depends on.
            MatchAppControl.GetInstance().SetConfigValue(ConfigEntry.AutoStartClassSelection, "RealAge");
            MatchAppControl.GetInstance().SetConfigValue(ConfigEntry.LogSQL, "true");
            Assert.Equal("RealAge", MatchAppControl.GetInstance().GetStringConfig(ConfigEntry.AutoStartClassSelection));

            string[] lines = File.ReadAllLines(ini);
            Assert.Contains("AutoStartClassSelection=RealAge", lines);
            Assert.Contains("LogSQL=true", lines);
            Assert.Contains("DatabasePath=" + Path.Combine(folder, "Database.mdb"), lines);
            // The old value is replaced in the file, not kept beside the new one.
            Assert.DoesNotContain("AutoStartClassSelection=AgeGroup", lines);

            // Reinitializing from the file shows the value survives a fresh read, not just the
            // cached copy.
            MatchAppControl.Initialize(ini);
            Assert.Equal("true", MatchAppControl.GetInstance().GetStringConfig(ConfigEntry.LogSQL));
        }

        [Fact]
        public void MissingDatabasePathFallsBackBesideAssemblyAndIsWritten()
        {
            string ini = Path.Combine(TestDatabase.Create(), "Leer.ini");
            // The file has only a log level and no database path.
            File.WriteAllText(ini, "LogLevel=Error\n");

            MatchAppControl.Initialize(ini);

            // The fallback is Database.mdb in the folder of the MatchAppControl assembly, and it
            // is written into the ini file.
            string expected = Path.Combine(Path.GetDirectoryName(typeof(MatchAppControl).Assembly.Location), "Database.mdb");
            Assert.Equal(expected, MatchAppControl.GetInstance().GetStringConfig(ConfigEntry.DatabasePath));
            Assert.Contains("DatabasePath=" + expected, File.ReadAllLines(ini));
        }

        [Fact]
        public void LoggerWritesDatedFileAboveItsLevel()
        {
            string folder = Path.Combine(TestDatabase.Create(), "Log");
            // With level Info, Debug messages are dropped, while Info and Warning are kept.
            FlatFileLogger logger = new FlatFileLogger(LogLevel.Info, Path.Combine(folder, "Test.log"));
            // Written while the folder is missing, this entry is lost; the logger must go on.
            logger.LogWarning("Verloren");
            // The pause gives the logger time to try the lost entry before the folder exists.
            Thread.Sleep(500);
            Directory.CreateDirectory(folder);
            logger.LogDebug("Debug-Zeile");
            logger.LogInfo("Info-Zeile");
            logger.LogWarning("Warnung-Zeile");

            // The file name becomes "Log_", today's date as yyyyMMdd, "_", then the given name,
            // e.g. Log_yyyyMMdd_Test.log.
            string file = Path.Combine(folder, "Log_" + DateTime.Now.ToString("yyyyMMdd") + "_Test.log");
            // Writing happens later, so Wait polls up to 150 times, 100 ms apart, until the last
            // line appears.
            Assert.True(Build.Wait(() => File.Exists(file) && File.ReadAllText(file).Contains("Warnung-Zeile")));
            string text = File.ReadAllText(file);
            Assert.Contains("Info Info-Zeile", text);
            Assert.DoesNotContain("Debug-Zeile", text);
        }

        [Fact]
        public void LoggerKeepsNewestMessagesWhileThreadsLog()
        {
            FlatFileLogger logger = new FlatFileLogger(LogLevel.Info, Path.Combine(TestDatabase.Create(), "Test.log"));
            // Two threads each log 2000 lines while the main thread keeps draining the buffer, so
            // reading and writing overlap.
            Thread[] writers = Enumerable.Range(0, 2).Select(n => new Thread(() => { for (int i = 0; i < 2000; i++) logger.LogInfo("Zeile " + i); })).ToArray();
            foreach (Thread writer in writers)
                writer.Start();
            while (writers.Any(w => w.IsAlive))
                logger.GetPufferedMessages();

            logger.LogInfo("Letzte");
            string[] lines = logger.GetPufferedMessages().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // The buffer holds exactly the newest 100 messages, with the last one logged at the
            // end.
            Assert.Equal(100, lines.Length);
            Assert.EndsWith("Info Letzte", lines[99]);
        }
    }
}
