/*
 * Holds one process-wide instance that owns the config reader, the flat-file logger and the
 * database access object, and passes calls through to them. Initialize must run before
 * GetInstance. It builds the config reader from an ini file, then the logger from the LogLevel
 * entry, then the SQL manager from DatabasePath. If DatabasePath is empty, it uses Database.mdb
 * beside the assembly and writes that back to the config.
 */
using System;
using System.IO;
using System.Reflection;
using WelviNia.Foundation.ConfigFileAccess;
using WelviNia.Foundation.FlatFileLogger;
using WelviNia.Foundation.Interfaces;
using WelviNia.Foundation.MsAccessSqlManager;
using static WelviNia.Foundation.FlatFileLogger.FlatFileLogger;

namespace Match.ApplicationControl
{
	public class MatchAppControl
	{
		private ILogger _Logger;
		private IConfigManager _ConfigManager;
		private ISqlDatabaseAccess _SqlDatabaseAccess;

		// Static section

		private static MatchAppControl StaticMatchAppControl;

		public static void Initialize()
		{
			Initialize(null);
		}

		public static void Initialize(string TestIniFilePath)
		{
			// A second call without a path throws, but any call with a test ini path replaces the
			// current instance, so tests can initialize again.
			if (StaticMatchAppControl != null && string.IsNullOrEmpty(TestIniFilePath))
			{
				throw new ApplicationException("The MatchAppControl is already initialized!");
			}
			else
			{
				// The instance is stored before setup so its own config helpers can run on it; the
				// catch below clears it if any step throws.
				StaticMatchAppControl = new MatchAppControl();

				try
				{
					if(string.IsNullOrEmpty(TestIniFilePath))
					{
						TestIniFilePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Config.ini");
					}

					StaticMatchAppControl._ConfigManager = new ConfigFileAccess(TestIniFilePath);

					// The logger comes after the config reader because its level is read from the
					// LogLevel entry.
					StaticMatchAppControl._Logger = new FlatFileLogger(GetLogLevelFromString(StaticMatchAppControl._ConfigManager.GetString(ConfigEntry.LogLevel.ToString())), null);

					string databasePath = StaticMatchAppControl.GetStringConfig(ConfigEntry.DatabasePath);

					if (string.IsNullOrEmpty(databasePath))
					{
						databasePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Database.mdb");
						// The default is written to the config, and the SqlManager below is built
						// from a fresh read of DatabasePath.
						StaticMatchAppControl.SetConfigValue(ConfigEntry.DatabasePath, databasePath);
					}

					// Initialize SQLManager with the correct database path from Configuration:
					StaticMatchAppControl.SqlDatabaseAccess = new SqlManager(StaticMatchAppControl.GetStringConfig(ConfigEntry.DatabasePath));

					// Write in log, that the application has started:
					StaticMatchAppControl.LogInfo("Application Initialized...");
				}
				catch
				{
					// A failed start leaves no half-built instance behind.
					StaticMatchAppControl = null;
					throw;
				}
			}
		}

		public static MatchAppControl GetInstance()
		{
			if (StaticMatchAppControl == null)
			{
				throw new ApplicationException("The ApplicationControl isn't initialized! Use MatchAppControl.Initialize() first!");
			}

			return StaticMatchAppControl;
		}

		// Instance section
		private MatchAppControl()
		{
		}

		public void LogException(Exception ex)
		{
			_Logger.LogException(ex);
		}

		public void LogDebug(string Message)
		{
			_Logger.LogDebug(Message);
		}

		public void LogInfo(string Message)
		{
			_Logger.LogInfo(Message);
		}

		public void LogWarning(string Message)
		{
			_Logger.LogWarning(Message);
		}

		public string GetStringConfig(ConfigEntry ConfigEntry)
		{
			return _ConfigManager.GetString(ConfigEntry.ToString());
		}

		public int GetIntegerConfig(ConfigEntry ConfigEntry)
		{
			// A value that is not a valid integer string makes Convert.ToInt32 throw a
			// FormatException.
			return Convert.ToInt32(_ConfigManager.GetString(ConfigEntry.ToString()));
		}

		public DateTime GetDateTimeConfig(ConfigEntry ConfigEntry)
		{
			return Convert.ToDateTime(_ConfigManager.GetString(ConfigEntry.ToString()));
		}

		public void SetConfigValue(ConfigEntry ConfigEntry, string Value)
		{
			_ConfigManager.SetConfigValue(ConfigEntry.ToString(), Value);
		}

		public ISqlDatabaseAccess SqlDatabaseAccess
		{
			get
			{
				return _SqlDatabaseAccess;
			}

			set
			{
				_SqlDatabaseAccess = value;
			}
		}
	}

	/// <summary>
	/// Each member's name, from ToString, is the key looked up in the config file.
	/// </summary>
	public enum ConfigEntry
	{
		LogFile,
		LogLevel,
		LogSQL,
		ConnectionProvider,
		DatabasePath,
		AutoStartClassSelection
	}
}
