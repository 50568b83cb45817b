using System;
using System.IO;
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

            MatchAppControl.GetInstance().SetConfigValue(ConfigEntry.AutoStartClassSelection, "RealAge");
            MatchAppControl.GetInstance().SetConfigValue(ConfigEntry.LogSQL, "true");
            Assert.Equal("RealAge", MatchAppControl.GetInstance().GetStringConfig(ConfigEntry.AutoStartClassSelection));

            string[] lines = File.ReadAllLines(ini);
            Assert.Contains("AutoStartClassSelection=RealAge", lines);
            Assert.Contains("LogSQL=true", lines);
            Assert.Contains("DatabasePath=" + Path.Combine(folder, "Database.mdb"), lines);
            Assert.DoesNotContain("AutoStartClassSelection=AgeGroup", lines);

            MatchAppControl.Initialize(ini);
            Assert.Equal("true", MatchAppControl.GetInstance().GetStringConfig(ConfigEntry.LogSQL));
        }

        [Fact]
        public void MissingDatabasePathFallsBackBesideAssemblyAndIsWritten()
        {
            string ini = Path.Combine(TestDatabase.Create(), "Leer.ini");
            File.WriteAllText(ini, "LogLevel=Error\n");

            MatchAppControl.Initialize(ini);

            string expected = Path.Combine(Path.GetDirectoryName(typeof(MatchAppControl).Assembly.Location), "Database.mdb");
            Assert.Equal(expected, MatchAppControl.GetInstance().GetStringConfig(ConfigEntry.DatabasePath));
            Assert.Contains("DatabasePath=" + expected, File.ReadAllLines(ini));
        }

        [Fact]
        public void LoggerWritesDatedFileAboveItsLevel()
        {
            string folder = TestDatabase.Create();
            FlatFileLogger logger = new FlatFileLogger(LogLevel.Info, Path.Combine(folder, "Test.log"));
            logger.LogDebug("Debug-Zeile");
            logger.LogInfo("Info-Zeile");
            logger.LogWarning("Warnung-Zeile");

            string file = Path.Combine(folder, "Log_" + DateTime.Now.ToString("yyyyMMdd") + "_Test.log");
            Assert.True(Build.Wait(() => File.Exists(file) && File.ReadAllText(file).Contains("Warnung-Zeile")));
            string text = File.ReadAllText(file);
            Assert.Contains("Info Info-Zeile", text);
            Assert.DoesNotContain("Debug-Zeile", text);
        }
    }
}
