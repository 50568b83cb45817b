/*
 * Holds one log entry: a message, its Error or Info type, and the local time it was created.
 */
using System;

namespace Match.TimingApplication.Classes
{
    public class TransferLogItem
    {
        private string _Message;
        private LogType _LogType;
        private DateTime _Time;

        /// <summary>
        /// Time comes from DateTime.Now, the local clock, at construction, and the public setter
        /// can overwrite it later.
        /// </summary>
        public TransferLogItem(string Message, LogType Type)
        {
            _Message = Message;
            _LogType = Type;
            _Time = DateTime.Now;
        }

        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }
        public DateTime Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
        public LogType LogType
        {
            get { return _LogType; }
            set { _LogType = value; }
        }


    }
}
