/*
 * Reads and writes registered time rows in the time table through the application's shared SQL
 * access object, which it reaches via MatchAppControl.GetInstance(). Each statement is built by
 * concatenating table and column enum names. Each value is passed as a named parameter whose key
 * is "@" plus the same enum name, so the placeholder in the text and the dictionary key must stay
 * identical. Result rows become RegistredTimeData through one mapping method, and times are stored
 * and compared as DateTime tick counts. The four finish-time queries share one SQL shape and
 * differ only in the participant filters that limit the expected round count.
 */
using System.Collections.Generic;
using Match.ApplicationControl;
using Match.Common;
using System;
using Match.DataObjects;
using System.Data;

namespace Match.DataAccess
{
    /// <summary>
    /// Holds no per-instance state, so the single instance from getInstance only groups the
    /// data-access methods.
    /// </summary>
    public class RegistredTimeDataAccess
    {
        /// <summary>
        /// Single shared instance, created on the first call to getInstance and reused after that.
        /// </summary>
        private static RegistredTimeDataAccess registredTimeDataAccessObject;

        public static RegistredTimeDataAccess getInstance()
        {
            if (RegistredTimeDataAccess.registredTimeDataAccessObject == null)
            {
                RegistredTimeDataAccess.registredTimeDataAccessObject = new RegistredTimeDataAccess();
            }
            return RegistredTimeDataAccess.registredTimeDataAccessObject;
        }

        /// <summary>
        /// Counts the time rows that have this ID and reads that count from the single cell
        /// Rows[0][0]. A count of zero gives false and any other count gives true. Save relies on
        /// this to choose between UPDATE and INSERT.
        /// </summary>
        public bool CheckExisting(RegistredTimeData registredTimeData)
        {
            string sqlString =
                "SELECT count(*) FROM " +
                DatabaseTableName.t_Time +
                " WHERE " +
                DatabaseTimeColumn.c_ID +
                " = @" +
                DatabaseTimeColumn.c_ID;

            Dictionary<string, object> parameter =
                new Dictionary<string, object>();
            // The key is built without ToString, but string concatenation yields the same enum
            // name, so it still matches the @c_ID placeholder.
            parameter.Add("@" + DatabaseTimeColumn.c_ID,
                registredTimeData.ID);

            if (Convert.ToInt32(
                MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(sqlString,
                parameter).Rows[0][0]) == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Works as an upsert keyed on ID. It first runs the CheckExisting query, then either
        /// updates the start number and time of the existing row or inserts all three columns. The
        /// three parameters below fit both statements, so the dictionary does not depend on the
        /// branch taken.
        /// </summary>
        public void Save(RegistredTimeData registredTimeData)
        {
            string sqlString = "";
            if (CheckExisting(registredTimeData))
            {
                sqlString =
                    "UPDATE " +
                    DatabaseTableName.t_Time +
                    " SET " +
                    DatabaseTimeColumn.c_StartNumber +
                    " = @" +
                    DatabaseTimeColumn.c_StartNumber +
                    ", " +
                    DatabaseTimeColumn.c_Time +
                    " = @" +
                    DatabaseTimeColumn.c_Time +
                    " WHERE " +
                    DatabaseTimeColumn.c_ID +
                    " = @" +
                    DatabaseTimeColumn.c_ID;
            }
            else
            {
                sqlString =
                    "INSERT INTO " +
                    DatabaseTableName.t_Time +
                    " (" +
                    DatabaseTimeColumn.c_ID + ", " +
                    DatabaseTimeColumn.c_StartNumber + ", " +
                    DatabaseTimeColumn.c_Time + ") " +
                    "VALUES (@" +
                    DatabaseTimeColumn.c_ID + ", " +
                    "@" + DatabaseTimeColumn.c_StartNumber + ", " +
                    "@" + DatabaseTimeColumn.c_Time + ")";
            }

            Dictionary<string, object> parameter =
                new Dictionary<string, object>();
            // Each key is "@" plus the enum name, so it equals the placeholder text built in the
            // statement above.
            parameter.Add("@" + DatabaseTimeColumn.c_ID.ToString(),
                registredTimeData.ID);
            parameter.Add("@" + DatabaseTimeColumn.c_StartNumber.ToString(),
                registredTimeData.StartNumber);
            // The time is stored as its tick count, and DataTableToTimeDataList rebuilds it with
            // new DateTime(ticks). The clock value round-trips, but DateTimeKind comes back
            // Unspecified. Example: one second after DateTime.MinValue is stored as 10000000.
            parameter.Add("@" + DatabaseTimeColumn.c_Time.ToString(),
                registredTimeData.Time.Ticks);
            MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteNonQuery(sqlString,
                parameter);
        }

        /// <summary>
        /// Looks up the row with this ID and maps it through DataTableToTimeData, so an unknown ID
        /// returns null instead of throwing.
        /// </summary>
        public RegistredTimeData Get(Guid ID)
        {
            Dictionary<string, object> parameter =
                new Dictionary<string, object>();

            string sqlString =
                "SELECT * FROM " +
                DatabaseTableName.t_Time +
                " WHERE " +
                DatabaseTimeColumn.c_ID +
                "= @" +
                DatabaseTimeColumn.c_ID;
            parameter.Add("@" + DatabaseTimeColumn.c_ID.ToString(), ID);

            return DataTableToTimeData(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(sqlString,
                        parameter));
        }

        /// <summary>
        /// Returns every time row in whatever order the database yields, because the statement has
        /// no ORDER BY. An empty dictionary is passed because there are no placeholders.
        /// </summary>
        public List<RegistredTimeData> GetAll()
        {
            string sqlString =
                "SELECT * FROM " +
                DatabaseTableName.t_Time;

            return DataTableToTimeDataList(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(sqlString,
                        new Dictionary<string, object>()));
        }

        /// <summary>
        /// Removes only the row whose ID matches. Unregister, by contrast, matches on time and
        /// start number and ignores the ID.
        /// </summary>
        public void Delete(RegistredTimeData registredTimeData)
        {
            Dictionary<string, object> parameters =
                new Dictionary<string, object>();

            string sqlString =
                " DELETE FROM " +
                DatabaseTableName.t_Time +
                " WHERE " +
                DatabaseTimeColumn.c_ID +
                " = @" +
                DatabaseTimeColumn.c_ID;
            parameters.Add("@" + DatabaseTimeColumn.c_ID.ToString(),
                registredTimeData.ID);
            MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteNonQuery(sqlString,
                parameters);
        }

        /// <summary>
        /// Reports whether any row has exactly this time tick count together with this start
        /// number, whatever its ID. It uses the same LIKE conditions that Unregister deletes by, so
        /// it tells whether an Unregister call would find anything.
        /// </summary>
        public bool CheckExistingValues(RegistredTimeData RegistredTimeData)
        {
            Dictionary<string, object> parameter =
                new Dictionary<string, object>();

            string sqlString =
                "SELECT Count(*) FROM " +
                DatabaseTableName.t_Time +
                " WHERE " +
                DatabaseTimeColumn.c_Time +
                " like @" +
                DatabaseTimeColumn.c_Time +
                " AND " +
                DatabaseTimeColumn.c_StartNumber +
                " like @" +
                DatabaseTimeColumn.c_StartNumber;

            parameter.Add("@" + DatabaseTimeColumn.c_StartNumber,
                RegistredTimeData.StartNumber);
            parameter.Add("@" + DatabaseTimeColumn.c_Time,
                RegistredTimeData.Time.Ticks);

            if (Convert.ToInt32(
                MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(sqlString,
                parameter).Rows[0][0]) == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns all time rows for one start number, unordered. Example: a runner with three
        /// recorded rounds yields three items.
        /// </summary>
        public List<RegistredTimeData> GetForStartNumber(String StartNumber)
        {
            Dictionary<string, object> parameter =
                new Dictionary<string, object>();

            string sqlString =
                "SELECT * FROM " +
                DatabaseTableName.t_Time +
                " WHERE " +
                DatabaseTimeColumn.c_StartNumber +
                " like @" +
                DatabaseTimeColumn.c_StartNumber;

            parameter.Add("@" + DatabaseTimeColumn.c_StartNumber.ToString(), StartNumber);

            return DataTableToTimeDataList(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(sqlString,
                        parameter));
        }

        /// <summary>
        /// Counts the time rows for one start number. This is the same per-start-number count that
        /// the finish-time queries compute as ActualRoundCount before comparing it with the race's
        /// round count.
        /// </summary>
        public int GetCountForStartNumber(String StartNumber)
        {
            Dictionary<string, object> parameter =
                new Dictionary<string, object>();

            string sqlString =
                "SELECT count(*) FROM " +
                DatabaseTableName.t_Time +
                " WHERE " +
                DatabaseTimeColumn.c_StartNumber +
                " like @" +
                DatabaseTimeColumn.c_StartNumber;

            parameter.Add("@" + DatabaseTimeColumn.c_StartNumber.ToString(), StartNumber);

            DataTable dataTable = MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(sqlString,
                        parameter);

            // The count arrives as the single cell of the first row and is converted to int.
            return Convert.ToInt32(dataTable.Rows[0][0]);
        }

        /// <summary>
        /// Returns each finished runner's final time that is at or before the cut-off, fastest
        /// first, for the overall ranking. StartTime is the cut-off. A runner
        /// has finished when the number of their time rows equals the number of rounds of the race.
        /// Example: a race has 3 rounds and runner 12 has times 10:05, 10:40 and 11:20. The count
        /// matches, so 11:20 is the final time. It appears only if 11:20 &lt;= StartTime.
        /// </summary>
        public List<RegistredTimeData> GetFinishTimesForPosTotal(DateTime StartTime, Guid RaceID)
        {
            Dictionary<string, object> parameter =
                new Dictionary<string, object>();

            // ActualRounds counts time rows per start number across the whole time table.
            // ExpectedRounds joins rounds to participants on race ID, so each participant gets one
            // joined row per round of the race, and counts those rows per start number. Start
            // numbers whose two counts agree form FinishedStartNumbers. SourceTable takes each
            // such number's maximum time. The outer join back to the time table, on start number
            // and that maximum, returns the full row, keeps it only if the time is not after
            // @StartTime, and sorts by time ascending.
            string sqlString =
                "SELECT " +
                DatabaseTableName.t_Time +
                ".* FROM " +
                DatabaseTableName.t_Time +
                ", ( SELECT max(" +
                DatabaseTableName.t_Time +
                "." +
                DatabaseTimeColumn.c_Time +
                ") as c_Time, " +
                DatabaseTableName.t_Time +
                "." +
                DatabaseTimeColumn.c_StartNumber +
                " FROM (" +
                " SELECT ActualRounds." + DatabaseTimeColumn.c_StartNumber + " FROM" +
                " ( SELECT Count(*) AS ActualRoundCount, " + DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_StartNumber + " FROM " +
                DatabaseTableName.t_Time + " GROUP BY " +
                DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_StartNumber + ") as ActualRounds," +
                " ( SELECT count(*) as ExpectedRoundCount, " +
                " " + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_StartNumber +
                " FROM " +
                " " + DatabaseTableName.t_Round +
                " INNER JOIN " + DatabaseTableName.t_Participant +
                " on " + DatabaseTableName.t_Round +
                "." + DatabaseRoundColumn.c_RaceID +
                " = " +
                DatabaseTableName.t_Participant +
                "." + DatabaseParticipantColumn.c_Race_ID +
                " WHERE " + DatabaseParticipantColumn.c_Race_ID + " = @" +
                DatabaseParticipantColumn.c_Race_ID +
                " group by " +
                DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_StartNumber +
                ") as ExpectedRounds" +
                " WHERE ActualRounds.ActualRoundCount = ExpectedRounds.ExpectedRoundCount" +
                " AND ActualRounds." + DatabaseTimeColumn.c_StartNumber + " =" +
                " ExpectedRounds." + DatabaseTimeColumn.c_StartNumber +
                ") as FinishedStartNumbers, " +
                DatabaseTableName.t_Time +
                " WHERE " +
                " FinishedStartNumbers." + DatabaseTimeColumn.c_StartNumber + " = " +
                DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_StartNumber +
                 " group by " + DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_StartNumber +
                ") as SourceTable" +
                " WHERE SourceTable." + DatabaseTimeColumn.c_Time + " = " +
                DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_Time +
                " AND SourceTable." + DatabaseTimeColumn.c_StartNumber + " = " +
                DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_StartNumber +
                " AND " +
                DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_Time + " <= @StartTime" +
                " order by " + DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_Time;

            // RaceID fills @c_Race_ID, which limits ExpectedRounds to this race's participants and
            // rounds. Example: if the race has 2 rounds and runner 7 has only 1 time row, then 1 ≠
            // 2 and runner 7 is left out.
            parameter.Add("@" + DatabaseParticipantColumn.c_Race_ID.ToString(), RaceID);
            // The cut-off is passed as its tick count in string form, the same scale as the ticks
            // Save writes into the time column.
            parameter.Add("@StartTime", StartTime.Ticks.ToString());

            return DataTableToTimeDataList(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(sqlString,
                        parameter));
        }

        /// <summary>
        /// Runs the same query as GetFinishTimesForPosTotal with one more condition inside
        /// ExpectedRounds: only participants of the given gender are counted. Start numbers of
        /// other genders therefore never reach FinishedStartNumbers and drop out of the result. If
        /// a start number has two rows with the same latest time, the join back returns both.
        /// </summary>
        public List<RegistredTimeData> GetFinishTimesForPosTotalGender(DateTime StartTime, Guid RaceID, GenderType Gender)
        {
            Dictionary<string, object> parameter =
                new Dictionary<string, object>();

            string sqlString =
                "SELECT " +
                DatabaseTableName.t_Time +
                ".* FROM " +
                DatabaseTableName.t_Time +
                ", ( SELECT max(" +
                DatabaseTableName.t_Time +
                "." +
                DatabaseTimeColumn.c_Time +
                ") as c_Time, " +
                DatabaseTableName.t_Time +
                "." +
                DatabaseTimeColumn.c_StartNumber +
                " FROM (" +
                " SELECT ActualRounds." + DatabaseTimeColumn.c_StartNumber + " FROM" +
                " ( SELECT Count(*) AS ActualRoundCount, " + DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_StartNumber + " FROM " +
                DatabaseTableName.t_Time + " GROUP BY " +
                DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_StartNumber + ") as ActualRounds," +
                " ( SELECT count(*) as ExpectedRoundCount, " +
                " " + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_StartNumber +
                " FROM " +
                " " + DatabaseTableName.t_Round +
                " INNER JOIN " + DatabaseTableName.t_Participant +
                " on " + DatabaseTableName.t_Round +
                "." + DatabaseRoundColumn.c_RaceID +
                " = " +
                DatabaseTableName.t_Participant +
                "." + DatabaseParticipantColumn.c_Race_ID +
                " WHERE " + DatabaseParticipantColumn.c_Race_ID + " = @" +
                DatabaseParticipantColumn.c_Race_ID +
                " AND " + DatabaseParticipantColumn.c_Gender + " = @" +
                DatabaseParticipantColumn.c_Gender +
                " group by " +
                DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_StartNumber +
                ") as ExpectedRounds" +
                " WHERE ActualRounds.ActualRoundCount = ExpectedRounds.ExpectedRoundCount" +
                " AND ActualRounds." + DatabaseTimeColumn.c_StartNumber + " =" +
                " ExpectedRounds." + DatabaseTimeColumn.c_StartNumber +
                ") as FinishedStartNumbers, " +
                DatabaseTableName.t_Time +
                " WHERE " +
                " FinishedStartNumbers." + DatabaseTimeColumn.c_StartNumber + " = " +
                DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_StartNumber +
                 " group by " + DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_StartNumber +
                ") as SourceTable" +
                " WHERE SourceTable." + DatabaseTimeColumn.c_Time + " = " +
                DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_Time +
                " AND SourceTable." + DatabaseTimeColumn.c_StartNumber + " = " +
                DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_StartNumber +
                " AND " +
                DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_Time + " <= @StartTime" +
                " order by " + DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_Time;

            parameter.Add("@" + DatabaseParticipantColumn.c_Race_ID.ToString(), RaceID);
            // Gender is matched by its enum name as text, so the participant gender column has to
            // hold that name for any row to match.
            parameter.Add("@" + DatabaseParticipantColumn.c_Gender.ToString(), Gender.ToString());
            parameter.Add("@StartTime", StartTime.Ticks.ToString());

            return DataTableToTimeDataList(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(sqlString,
                        parameter));
        }

        /// <summary>
        /// Same query shape as GetFinishTimesForPosTotal, except that ExpectedRounds only counts
        /// participants whose start class ID equals StartClassID. The result is the finishers of
        /// that start class, ordered by their final time.
        /// </summary>
        public List<RegistredTimeData> GetFinishTimesPosStartclass(DateTime StartTime, Guid RaceID, Guid StartClassID)
        {
            Dictionary<string, object> parameter =
                new Dictionary<string, object>();

            string sqlString =
                "SELECT " +
                DatabaseTableName.t_Time +
                ".* FROM " +
                DatabaseTableName.t_Time +
                ", ( SELECT max(" +
                DatabaseTableName.t_Time +
                "." +
                DatabaseTimeColumn.c_Time +
                ") as c_Time, " +
                DatabaseTableName.t_Time +
                "." +
                DatabaseTimeColumn.c_StartNumber +
                " FROM (" +
                " SELECT ActualRounds." + DatabaseTimeColumn.c_StartNumber + " FROM" +
                " ( SELECT Count(*) AS ActualRoundCount, " + DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_StartNumber + " FROM " +
                DatabaseTableName.t_Time + " GROUP BY " +
                DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_StartNumber + ") as ActualRounds," +
                " ( SELECT count(*) as ExpectedRoundCount, " +
                " " + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_StartNumber +
                " FROM " +
                " " + DatabaseTableName.t_Round +
                " INNER JOIN " + DatabaseTableName.t_Participant +
                " on " + DatabaseTableName.t_Round +
                "." + DatabaseRoundColumn.c_RaceID +
                " = " +
                DatabaseTableName.t_Participant +
                "." + DatabaseParticipantColumn.c_Race_ID +
                " WHERE " + DatabaseParticipantColumn.c_Race_ID + " = @" +
                DatabaseParticipantColumn.c_Race_ID +
                " AND " + DatabaseParticipantColumn.c_StartClass_ID + " = @" +
                DatabaseParticipantColumn.c_StartClass_ID +
                " group by " +
                DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_StartNumber +
                ") as ExpectedRounds" +
                " WHERE ActualRounds.ActualRoundCount = ExpectedRounds.ExpectedRoundCount" +
                " AND ActualRounds." + DatabaseTimeColumn.c_StartNumber + " =" +
                " ExpectedRounds." + DatabaseTimeColumn.c_StartNumber +
                ") as FinishedStartNumbers, " +
                DatabaseTableName.t_Time +
                " WHERE " +
                " FinishedStartNumbers." + DatabaseTimeColumn.c_StartNumber + " = " +
                DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_StartNumber +
                 " group by " + DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_StartNumber +
                ") as SourceTable" +
                " WHERE SourceTable." + DatabaseTimeColumn.c_Time + " = " +
                DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_Time +
                " AND SourceTable." + DatabaseTimeColumn.c_StartNumber + " = " +
                DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_StartNumber +
                " AND " +
                DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_Time + " <= @StartTime " +
                " order by " + DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_Time;

            parameter.Add("@" + DatabaseParticipantColumn.c_Race_ID.ToString(), RaceID);
            parameter.Add("@StartTime", StartTime.Ticks.ToString());
            // StartClassID fills @c_StartClass_ID in the ExpectedRounds filter. A start class with
            // no participants in this race gives an empty list.
            parameter.Add("@" + DatabaseParticipantColumn.c_StartClass_ID.ToString(), StartClassID);

            return DataTableToTimeDataList(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(sqlString,
                        parameter));
        }

        /// <summary>
        /// Applies both extra filters together: ExpectedRounds counts only participants of this
        /// race, this start class and this gender. The result holds the finishers of that start
        /// class and gender, earliest final time first, each with a final time no later than
        /// StartTime.
        /// </summary>
        public List<RegistredTimeData> GetFinishTimesForPosStartclassGender(DateTime StartTime, Guid RaceID, Guid StartClassID, GenderType Gender)
        {
            Dictionary<string, object> parameter =
                new Dictionary<string, object>();

            string sqlString =
                "SELECT " +
                DatabaseTableName.t_Time +
                ".* FROM " +
                DatabaseTableName.t_Time +
                ", ( SELECT max(" +
                DatabaseTableName.t_Time +
                "." +
                DatabaseTimeColumn.c_Time +
                ") as c_Time, " +
                DatabaseTableName.t_Time +
                "." +
                DatabaseTimeColumn.c_StartNumber +
                " FROM (" +
                " SELECT ActualRounds." + DatabaseTimeColumn.c_StartNumber + " FROM" +
                " ( SELECT Count(*) AS ActualRoundCount, " + DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_StartNumber + " FROM " +
                DatabaseTableName.t_Time + " GROUP BY " +
                DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_StartNumber + ") as ActualRounds," +
                " ( SELECT count(*) as ExpectedRoundCount, " +
                " " + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_StartNumber +
                " FROM " +
                " " + DatabaseTableName.t_Round +
                " INNER JOIN " + DatabaseTableName.t_Participant +
                " on " + DatabaseTableName.t_Round +
                "." + DatabaseRoundColumn.c_RaceID +
                " = " +
                DatabaseTableName.t_Participant +
                "." + DatabaseParticipantColumn.c_Race_ID +
                " WHERE " + DatabaseParticipantColumn.c_Race_ID + " = @" +
                DatabaseParticipantColumn.c_Race_ID +
                " AND " + DatabaseParticipantColumn.c_StartClass_ID + " = @" +
                DatabaseParticipantColumn.c_StartClass_ID +
                " AND " + DatabaseParticipantColumn.c_Gender + " = @" +
                DatabaseParticipantColumn.c_Gender +
                " group by " +
                DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_StartNumber +
                ") as ExpectedRounds" +
                " WHERE ActualRounds.ActualRoundCount = ExpectedRounds.ExpectedRoundCount" +
                " AND ActualRounds." + DatabaseTimeColumn.c_StartNumber + " =" +
                " ExpectedRounds." + DatabaseTimeColumn.c_StartNumber +
                ") as FinishedStartNumbers, " +
                DatabaseTableName.t_Time +
                " WHERE " +
                " FinishedStartNumbers." + DatabaseTimeColumn.c_StartNumber + " = " +
                DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_StartNumber +
                 " group by " + DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_StartNumber +
                ") as SourceTable" +
                " WHERE SourceTable." + DatabaseTimeColumn.c_Time + " = " +
                DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_Time +
                " AND SourceTable." + DatabaseTimeColumn.c_StartNumber + " = " +
                DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_StartNumber +
                " AND " +
                DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_Time + " <= @StartTime " +
                " order by " + DatabaseTableName.t_Time + "." + DatabaseTimeColumn.c_Time;

            parameter.Add("@" + DatabaseParticipantColumn.c_Race_ID.ToString(), RaceID);
            parameter.Add("@" + DatabaseParticipantColumn.c_StartClass_ID.ToString(), StartClassID);
            parameter.Add("@" + DatabaseParticipantColumn.c_Gender.ToString(), Gender.ToString());
            parameter.Add("@StartTime", StartTime.Ticks.ToString());

            return DataTableToTimeDataList(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(sqlString,
                        parameter));
        }

        /// <summary>
        /// Maps the whole table and keeps only the first item. An empty table gives null, which is
        /// how Get signals an unknown ID.
        /// </summary>
        private static RegistredTimeData DataTableToTimeData(DataTable ResultTable)
        {
            List<RegistredTimeData> registredTimeList =
                DataTableToTimeDataList(ResultTable);

            if (registredTimeList.Count == 0)
            {
                return null;
            }

            return registredTimeList[0];
        }

        /// <summary>
        /// Builds one RegistredTimeData per row, reading cells by column name. Any query passed in
        /// must therefore return c_ID, c_StartNumber and c_Time columns. The finish-time queries
        /// meet this by selecting only the time table's columns with ".*".
        /// </summary>
        private static List<RegistredTimeData> DataTableToTimeDataList(DataTable ResultTable)
        {
            List<RegistredTimeData> result = new List<RegistredTimeData>();

            for (int i = 0; i < ResultTable.Rows.Count; i++)
            {
                RegistredTimeData registredTimeData =
                    new RegistredTimeData();
                // The ID is read back through its string form and parsed into a Guid.
                registredTimeData.ID =
                    new Guid(Convert.ToString(
                        ResultTable.Rows[i][DatabaseTimeColumn.c_ID.ToString()]));
                // The start number is kept as text, matching the string parameter that
                // GetForStartNumber compares against.
                registredTimeData.StartNumber =
                    Convert.ToString(
                        ResultTable.Rows[i][DatabaseTimeColumn.c_StartNumber.ToString()]);
                // The stored tick count is turned back into a DateTime, reversing the Ticks value
                // written by Save.
                registredTimeData.Time =
                    new DateTime(Convert.ToInt64(
                        ResultTable.Rows[i][DatabaseTimeColumn.c_Time.ToString()]));
                result.Add(registredTimeData);
            }

            return result;
        }

        /// <summary>
        /// Deletes every row whose time ticks and start number match the given data, whatever the
        /// ID. If two rows share both values, both are removed. CheckExistingValues uses the same
        /// conditions, so it can tell beforehand whether anything will be deleted.
        /// </summary>
        public void Unregister(RegistredTimeData RegistredTimeData)
        {
            string sqlString =
                "DELETE FROM " +
                DatabaseTableName.t_Time +
                " WHERE " +
                DatabaseTimeColumn.c_Time +
                " like @" +
                DatabaseTimeColumn.c_Time +
                " AND " +
                DatabaseTimeColumn.c_StartNumber +
                " like @" +
                DatabaseTimeColumn.c_StartNumber;

            Dictionary<string, object> parameter =
                new Dictionary<string, object>();
            parameter.Add("@" + DatabaseTimeColumn.c_StartNumber,
                RegistredTimeData.StartNumber);
            parameter.Add("@" + DatabaseTimeColumn.c_Time,
                RegistredTimeData.Time.Ticks);

            MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteNonQuery(sqlString,
                            parameter);
        }

        /// <summary>
        /// Empties the time table with one unconditional DELETE, leaving the table itself in place.
        /// The dictionary is empty because the statement has no placeholders.
        /// </summary>
        public void Truncate()
        {
            string sqlString = "DELETE FROM " + DatabaseTableName.t_Time;
            MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteNonQuery(sqlString,
                                        new Dictionary<string, object>());
        }
    }
}
