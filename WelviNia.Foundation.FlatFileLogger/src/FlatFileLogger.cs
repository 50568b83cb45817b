/*
 * Writes log messages to date-stamped files from a background thread and keeps the last 100
 * formatted messages in memory. The logging methods filter by level, and QueueMessage stamps each
 * message with the date and time. QueueMessage then adds the message to a queue and to a capped
 * buffer, and raises OnLogMessage on the caller's thread. A low-priority background worker started
 * in the constructor checks the queue every 100 ms and appends each entry to a file whose name
 * gets a dated prefix. Enqueue and Dequeue lock the queue, and every access to the buffer locks
 * the buffer. LogEntry holds a message, its level and its creation time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using WelviNia.Foundation.Interfaces;

namespace WelviNia.Foundation.FlatFileLogger
{
    public class FlatFileLogger : ILogger
    {
        #region Private member
        
        private readonly string _LogFilePath;
        private LogLevel _LogLevel;
        private readonly Queue<string> _LogEntryQueue;
        private readonly List<string> _MessagePuffer;
        private readonly Thread _WorkerThread;

        #endregion

        #region Constructor

        public FlatFileLogger(LogLevel LogLevel, string LogFile)
        {
            // A null or empty LogFile falls back to a file beside the calling assembly, named
            // after it: an assembly "App" in C:\bin gives C:\bin\App.log. WriteEntry later adds
            // the date prefix to that file name.
            if (String.IsNullOrEmpty(LogFile))
            {
                // Use a default log file path
                this._LogFilePath = Path.Combine(Path.GetDirectoryName(Assembly.GetCallingAssembly().Location), 
                    Assembly.GetCallingAssembly().GetName().Name);
                this._LogFilePath += ".log";
            }
            else
            {
                this._LogFilePath = LogFile;
            }

            this._LogLevel = LogLevel;
            this._LogEntryQueue = new Queue<string>();
            this._MessagePuffer = new List<string>();

            // The worker is a background thread, so its endless loop does not keep the process
            // alive, and entries still queued at exit may never be written.
            this._WorkerThread = new Thread(LogProcess);
            this._WorkerThread.Priority = ThreadPriority.Lowest;
            this._WorkerThread.IsBackground = true;
            this._WorkerThread.Start();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Raised synchronously inside QueueMessage, on the thread that logged, after the message
        /// is queued and buffered.
        /// </summary>
        public event LogMessage OnLogMessage;

        public LogLevel LogLevel
        {
            get 
            {
                return this._LogLevel;
            }
            set
            {
                this._LogLevel = value;
            }
        }

        public void LogInfo(string Message)
        {
            // A message passes when the configured level compares less than or equal to Info, so
            // which calls pass for a given setting depends on the numeric order of the enum
            // values.
            if (this._LogLevel <= LogLevel.Info)
            {
                QueueMessage(LogLevel.Info.ToString() + " " + Message);
            }
        }

        public void LogWarning(string Message)
        {
            if (this._LogLevel <= LogLevel.Warning)
            {
                QueueMessage(LogLevel.Warning.ToString() + " " + Message);
            }
        }

        /// <summary>
        /// Exceptions skip the level check and are always queued with the Error prefix and the
        /// exception's full ToString text.
        /// </summary>
        public void LogException(Exception Exception)
        {
            QueueMessage(LogLevel.Error.ToString() + " " + Exception.ToString());
        }

        public void LogDebug(string Message)
        {
            if (this._LogLevel <= LogLevel.Debug)
            {
                QueueMessage(LogLevel.Debug.ToString() + " " + Message);
            }
        }

        /// <summary>
        /// Returns up to the last 100 formatted messages, oldest first, one per line. The lock
        /// stops QueueMessage from changing the list while it is copied.
        /// </summary>
        public string GetPufferedMessages()
        {
            StringBuilder messages = new StringBuilder();
            lock (this._MessagePuffer)
            {
                foreach (string message in _MessagePuffer)
                {
                    messages.AppendLine(message);
                }
            }

            return messages.ToString();
        }
        
        #endregion

        #region Private methods

        /// <summary>
        /// Processes all queued messages in an infinite loop.
        /// </summary>
        private void LogProcess()
        {
            // Each pass takes one entry at a time under the lock and writes it outside the lock,
            // so file writes do not hold up threads that are enqueueing.
            while (true)
            {
                // Log all queued log entries.
                for (int i = 0; i < this._LogEntryQueue.Count; i++)
                {
                    string entry;
                    lock (this._LogEntryQueue)
                    {
                        entry = this._LogEntryQueue.Dequeue();
                    }
                    WriteEntry(entry);
                }
                // Sleep for a while before checking the queue again.
                Thread.Sleep(100);
            }
        }

        private void WriteEntry(string entry)
        {
            // The file name is built for every entry, so entries after midnight go to a new file.
            // C:\bin\App.log becomes C:\bin\Log_ followed by the four-digit year, two-digit month,
            // two-digit day and _App.log.
            StringBuilder LogFileName = new StringBuilder();
            LogFileName.Append("Log_");
            LogFileName.Append(DateTime.Now.Year.ToString("0000"));
            LogFileName.Append(DateTime.Now.Month.ToString("00"));
            LogFileName.Append(DateTime.Now.Day.ToString("00"));
            LogFileName.Append("_");
            LogFileName.Append(Path.GetFileName(this._LogFilePath));
            string LogFilePath = Path.Combine(Path.GetDirectoryName(this._LogFilePath), LogFileName.ToString());

            StreamWriter streamWriter = null;
            try
            {
                // The file is opened, given one line and closed for every entry, so no handle
                // stays open between writes.
                streamWriter = File.AppendText(LogFilePath);
                streamWriter.WriteLine(entry);
            }
            catch (Exception)
            {
                // A locked file or a missing folder loses this entry; the worker thread goes on,
                // and the entry stays in the message buffer.
            }
            finally
            {
                if (streamWriter != null)
                {
                    streamWriter.Close();
                }
            }
        }

        private void QueueMessage(string Message)
        {
            // The prefix uses the current culture's short date and long time, plus the millisecond
            // value without padding, so 5 ms shows as ".5".
            Message = DateTime.Now.ToShortDateString() + " " + 
                DateTime.Now.ToLongTimeString() + "." + 
                DateTime.Now.Millisecond + " => " + 
                Message;

            lock (this._LogEntryQueue)
            {
                this._LogEntryQueue.Enqueue(Message);
            }

            lock (this._MessagePuffer)
            {
                this._MessagePuffer.Add(Message);
                // Keeps the buffer at 100 entries or fewer by dropping the oldest.
                while (this._MessagePuffer.Count > 100)
                {
                    this._MessagePuffer.RemoveAt(0);
                }
            }

            if (this.OnLogMessage != null)
            {
                this.OnLogMessage(Message);
            }
        }

        /// <summary>
        /// Matches by exact, case-sensitive enum name. A null or unmatched string gives Debug.
        /// </summary>
        public static LogLevel GetLogLevelFromString(string LogLevelString)
        {
            foreach (LogLevel logLevel in Enum.GetValues(typeof(LogLevel)))
            {
                if (logLevel.ToString().Equals(LogLevelString))
                {
                    return logLevel;
                }
            }

            return LogLevel.Debug;
        }

        #endregion
    }

    /// <summary>
    /// Holds a message, its level and the local time taken when the entry is constructed. All three
    /// can be changed afterwards through the internal properties.
    /// </summary>
    internal class LogEntry
    {
        private string _Message;
        private LogLevel _LogLevel;
        private DateTime _DateTime;

        public LogEntry(LogLevel logLevel, string message)
        {
            this._Message = message;
            this._LogLevel = logLevel;
            this._DateTime = DateTime.Now;
        }

        internal string Message
        {
            get
            {
                return _Message;
            }
            set
            {
                _Message = value;
            }
        }

        internal LogLevel LogLevel
        {
            get
            {
                return _LogLevel;
            }
            set
            {
                _LogLevel = value;
            }
        }

        internal DateTime DateTime
        {
            get
            {
                return _DateTime;
            }
            set
            {
                _DateTime = value;
            }
        }
    }
}
