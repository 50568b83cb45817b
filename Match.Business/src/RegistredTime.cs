/*
 * Wraps one RegistredTimeData record, a start number with a timestamp. Every lookup, save and
 * delete goes to the RegistredTimeDataAccess singleton, and each returned record is wrapped in its
 * own RegistredTime. New times come either from the constructors or from ReadArchive, which turns
 * an archive file into unsaved objects. Register then stores a time unless the data layer reports
 * the same values already present. Nothing here logs exceptions, so they reach the caller
 * directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using Match.DataAccess;
using Match.DataObjects;
using Match.Common;

namespace Match.Business
{
    public class RegistredTime
    {
        /// <summary>
        /// This is the one record that all properties and commands act on.
        /// </summary>
        private RegistredTimeData _RegistredTimeData;

        /// <summary>
        /// Creates an empty time: no start number and DateTime.MinValue until the properties are
        /// set.
        /// </summary>
        public RegistredTime()
        {
            _RegistredTimeData = new RegistredTimeData();
            _RegistredTimeData.ID = Guid.NewGuid();
            _RegistredTimeData.StartNumber = "";
            _RegistredTimeData.Time = DateTime.MinValue;
        }

        /// <summary>
        /// Each object gets its own new ID, so equal values never share an ID. Register asks the
        /// data layer about duplicate values before it saves.
        /// </summary>
        public RegistredTime(string StartNumber, DateTime Time)
        {
            _RegistredTimeData = new RegistredTimeData();
            _RegistredTimeData.ID = Guid.NewGuid();
            _RegistredTimeData.StartNumber = StartNumber;
            _RegistredTimeData.Time = Time;
        }

        private RegistredTime(RegistredTimeData registredTimeData)
        {
            _RegistredTimeData = registredTimeData;
        }

        /// <summary>
        /// Returns null when the data layer has no record for the ID.
        /// </summary>
        public static RegistredTime Get(Guid ID)
        {
            RegistredTimeData myRegistredTimeData = RegistredTimeDataAccess.getInstance().Get(ID);
            
            return myRegistredTimeData == null ? null : new RegistredTime(myRegistredTimeData);
        }

        /// <summary>
        /// The order is whatever the data layer returns. RoundTime sorts these times itself.
        /// </summary>
        public static List<RegistredTime> GetForStartNumber(string StartNumber)
        {
            List<RegistredTimeData> foundTimes = RegistredTimeDataAccess.getInstance().GetForStartNumber(StartNumber);
            List<RegistredTime> myTimes = new List<RegistredTime>();
            foreach (RegistredTimeData myTime in foundTimes)
            {
                myTimes.Add(new RegistredTime(myTime));
            }

            return myTimes;
        }

        public static int CountForStartNumber(string StartNumber)
        {
            return RegistredTimeDataAccess.getInstance().GetCountForStartNumber(StartNumber);
        }

        public static List<RegistredTime> GetAll()
        {
            List<RegistredTime> myList = new List<RegistredTime>();
            foreach (RegistredTimeData myData in RegistredTimeDataAccess.getInstance().GetAll())
            {
                myList.Add(new RegistredTime(myData));
            }
            return myList;
        }
        
        /// <summary>
        /// A null Race throws NullReferenceException at Race.ID. The StartTime is passed to the
        /// data layer unchanged, and the rows come back in its order.
        /// </summary>
        public static List<RegistredTime> GetFinishTimesPosTotal(DateTime StartTime, Race Race)
        {
            List<RegistredTime> myList = new List<RegistredTime>();
            foreach (RegistredTimeData myData in RegistredTimeDataAccess.getInstance().GetFinishTimesForPosTotal(StartTime, Race.ID))
            {
                myList.Add(new RegistredTime(myData));
            }
            return myList;
        }

        /// <summary>
        /// Like the overall variant, with a gender filter added. Race must not be null.
        /// </summary>
        public static List<RegistredTime> GetFinishTimesPosTotalGender(DateTime StartTime, Race Race, GenderType Gender)
        {
            List<RegistredTime> myList = new List<RegistredTime>();
            foreach (RegistredTimeData myData in RegistredTimeDataAccess.getInstance().GetFinishTimesForPosTotalGender(StartTime, Race.ID, Gender))
            {
                myList.Add(new RegistredTime(myData));
            }
            return myList;
        }
        
        /// <summary>
        /// Race and StartClass must both be non-null, because both IDs are read before the query.
        /// </summary>
        public static List<RegistredTime> GetFinishTimesPosStartClass(DateTime StartTime, Race Race, StartClass StartClass)
        {
            List<RegistredTime> myList = new List<RegistredTime>();
            foreach (RegistredTimeData myData in RegistredTimeDataAccess.getInstance().GetFinishTimesPosStartclass(StartTime, Race.ID, StartClass.ID))
            {
                myList.Add(new RegistredTime(myData));
            }
            return myList;
        }

        public static List<RegistredTime> GetFinishTimesPosStartClassGender(DateTime StartTime, Race Race, StartClass StartClass, GenderType Gender)
        {
            List<RegistredTime> myList = new List<RegistredTime>();
            foreach (RegistredTimeData myData in RegistredTimeDataAccess.getInstance().GetFinishTimesForPosStartclassGender(StartTime, Race.ID, StartClass.ID, Gender))
            {
                myList.Add(new RegistredTime(myData));
            }
            return myList;
        }
        
        /// <summary>
        /// Reads a timing station's archive, lines "start number;ticks;time;TimeID;mode"; the last
        /// line of a TimeID wins. Returns the times whose last line has the given mode, in the
        /// order their TimeIDs first appear.
        /// </summary>
        public static List<RegistredTime> ReadArchive(string FilePath, TimingMode Mode)
        {
            // Keyed by TimeID (field 3). A later line for the same TimeID replaces the earlier
            // one, so only the final line counts. If a TimeID's first line has the requested mode
            // and a later line has another mode, that time is left out.
            Dictionary<string, string[]> lastLines = new Dictionary<string, string[]>();
            // Reads the whole file at once with code page 1252. A missing file throws
            // FileNotFoundException.
            foreach (string line in File.ReadAllLines(FilePath, Encoding.GetEncoding(1252)))
            {
                string[] fields = line.Split(';');
                // Lines with fewer than five fields, such as blank lines, are skipped. Any fields
                // beyond the fifth are ignored.
                if (fields.Length >= 5)
                {
                    lastLines[fields[3]] = fields;
                }
            }

            List<RegistredTime> myList = new List<RegistredTime>();
            foreach (string[] fields in lastLines.Values)
            {
                // Compares the text exactly with the enum member's name, so a mode with different
                // case or with surrounding spaces does not match.
                if (fields[4] == Mode.ToString())
                {
                    // Field 1 is read as DateTime ticks, and field 2 is not used. Non-numeric
                    // ticks throw FormatException, and ticks outside the DateTime range throw an
                    // exception as well. The objects built here are not saved.
                    myList.Add(new RegistredTime(fields[0], new DateTime(Convert.ToInt64(fields[1]))));
                }
            }
            return myList;
        }

        public void Save()
        {
            RegistredTimeDataAccess.getInstance().Save(_RegistredTimeData);
        }

        public void Delete()
        {
            RegistredTimeDataAccess.getInstance().Delete(_RegistredTimeData);
        }

        public bool Exists()
        {
            return RegistredTimeDataAccess.getInstance().CheckExisting(_RegistredTimeData);
        }

        /// <summary>
        /// Returns Duplicate without saving when the data layer already holds these values.
        /// Otherwise it saves and returns Ok.
        /// </summary>
        public TimeRegistrationResult Register()
        {
            if (RegistredTimeDataAccess.getInstance().CheckExistingValues(_RegistredTimeData))
                return TimeRegistrationResult.Duplicate;

            Save();
            return TimeRegistrationResult.Ok;
        }

        /// <summary>
        /// Returns true whenever Unregister comes back without throwing.
        /// </summary>
        public bool UnRegister()
        {
            RegistredTimeDataAccess.getInstance().Unregister(_RegistredTimeData);
            return true;
        }

        public static void TruncateTimes()
        {
            RegistredTimeDataAccess.getInstance().Truncate();
        }
        
        /// <summary>
        /// Unlike a participant's ID, this one can be set.
        /// </summary>
        public Guid ID
        {
            get { return _RegistredTimeData.ID; }
            set { _RegistredTimeData.ID = value; }
        }

        public string StartNumber
        {
            get { return _RegistredTimeData.StartNumber; }
            set { _RegistredTimeData.StartNumber = value; }
        }

        public DateTime Time
        {
            get { return _RegistredTimeData.Time; }
            set { _RegistredTimeData.Time = value; }
        }
    }
}
