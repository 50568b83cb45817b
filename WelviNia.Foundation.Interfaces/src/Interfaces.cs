/*
 * Declares the contracts the foundation code shares: ordered log levels, a callback carrying a
 * message, a logger with one method per level plus exceptions, a settings store read and written
 * by name, and SQL access that takes named parameters as a dictionary, with queries returning a
 * DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace WelviNia.Foundation.Interfaces
{
    /// <summary>
    /// Ordered from the most to the least verbose; the logger compares levels by this order.
    /// </summary>
    public enum LogLevel
    {
        Debug,
        Info,
        Warning,
        Error
    }

    public delegate void LogMessage(string Message);

    public interface ILogger
    {
        void LogException(Exception Exception);
        void LogDebug(string Message);
        void LogInfo(string Message);
        void LogWarning(string Message);
    }

    public interface IConfigManager
    {
        string GetString(string ConfigName);
        void SetConfigValue(string ConfigName, string Value);
    }

    public interface ISqlDatabaseAccess
    {
        DataTable ExecuteQuery(string SqlCommand, IDictionary<string, object> Parameters);
        void ExecuteNonQuery(string SqlCommand, IDictionary<string, object> Parameters);
    }
}
