/*
 * Gives each test its own database. A new folder under the temp path holds an empty database file
 * and an ini that points at it, MatchAppControl is initialized from that ini, and the shipped
 * Schema.sql is then run statement by statement to create the tables.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Match.ApplicationControl;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Match.Tests
{
    /// <summary>
    /// Initializes MatchAppControl with a test ini whose database is a fresh file made from the
    /// shipped schema; returns the folder that holds both.
    /// </summary>
    public static class TestDatabase
    {
        public static string Create(string AutoStartClassSelection = "None")
        {
            string folder = Path.Combine(Path.GetTempPath(), "MatchTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string database = Path.Combine(folder, "Database.mdb");
            File.WriteAllBytes(database, new byte[0]);
            string ini = Path.Combine(folder, "Test.ini");
            File.WriteAllLines(ini, new[] { "LogLevel=Debug", "DatabasePath=" + database, "AutoStartClassSelection=" + AutoStartClassSelection });

            // Initialize must come first, because the schema runs through the SqlDatabaseAccess of
            // the instance it sets up.
            MatchAppControl.Initialize(ini);
            foreach (string statement in File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql")).Split(';'))
            {
                // The text after the last semicolon is empty or whitespace and is skipped.
                if (statement.Trim() != "")
                    MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteNonQuery(statement, new Dictionary<string, object>());
            }
            return folder;
        }
    }
}
