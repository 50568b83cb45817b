/*
 * Maps races between RaceData objects and the race table through the shared database access in
 * MatchAppControl, using one lazily created instance from getInstance. Save and RegisterStart both
 * call CheckExisting first and then issue either an UPDATE keyed by ID or an INSERT. Save writes
 * the name and state, while RegisterStart writes the start time and state. The state enum is
 * stored as its name text and the start time as a tick count, and DataTableToRaceDataList reverses
 * both conversions when rows are read back. Get narrows that list to its first entry, or null.
 */
using System;
using System.Collections.Generic;
using Match.ApplicationControl;
using Match.Common;
using Match.DataAccess;
using Match.DataObjects;

namespace Match.Foundation.DataAccess.Classes
{
    /// <summary>
    /// Diese Klasse zeigt die Realisierung des Singleton-Patterns.
    /// </summary>
    public class RaceDataAccess
    {
        #region Singleton-Variable

        /// <summary>
        /// The single shared instance; it stays null until the first getInstance call creates it.
        /// </summary>
        private static RaceDataAccess RaceDataAccessObject;

        #endregion

        #region constructors
        /// <summary>
        /// Durch den privaten Konstruktor kann nur die Klasse selbst, diese Klasse instanziieren.
        /// </summary>
        private RaceDataAccess()
        {

        }

        #endregion

        #region Singleton-Methode

        /// <summary>
        /// Liefert und erstellt einzige Instanz RaceDataAccessObject.
        /// </summary>
        /// <returns>RaceDataAccessObject als statische Instanz.</returns>
        public static RaceDataAccess getInstance()
        {
            // The instance is created on the first request only, and later calls return that same
            // object.
            if (RaceDataAccessObject == null)
            {
                RaceDataAccessObject = new RaceDataAccess();
            }
            return RaceDataAccessObject;
        }
        #endregion


        #region public Methods

        /// <summary>
        /// Counts rows with this race's ID, and any count above zero means the race is already
        /// stored. A SQL count query returns one row even when nothing matches, so Rows[0][0] is
        /// present.
        /// </summary>
        public bool CheckExisting(RaceData RaceData)
        {

            Dictionary<string, object> SqlStatementParameters = new Dictionary<string, object>();
            SqlStatementParameters.Add("@" + DatabaseRaceColumn.c_ID, RaceData.ID);

            int count = Convert.ToInt32(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery("SELECT count(*) FROM " + DatabaseTableName.t_Race +
            " WHERE " + DatabaseRaceColumn.c_ID + " = @" + DatabaseRaceColumn.c_ID, SqlStatementParameters).Rows[0][0]);
            if (count > 0)
            {
                return true;
            }

            return false;
        }

        public void Save(RaceData RaceData)
        {
            Dictionary<string, object> SqlStatementParameters = new Dictionary<string, object>();
            string SqlStatement = "";

            // The UPDATE touches only the name and state and leaves a stored start time as it is.
            // The INSERT writes ID, name and state but omits the start time column.
            if (CheckExisting(RaceData))
            {
                SqlStatement =
                    "UPDATE " + DatabaseTableName.t_Race +
                    " SET " + DatabaseRaceColumn.c_Name + "= @" + DatabaseRaceColumn.c_Name + " ," + 
                     DatabaseRaceColumn.c_State + "= @" + DatabaseRaceColumn.c_State +
                    " WHERE " + DatabaseRaceColumn.c_ID + "= @" + DatabaseRaceColumn.c_ID;
            }
            else
            {
                SqlStatement =
                    "INSERT INTO " + DatabaseTableName.t_Race +
                    " (" + DatabaseRaceColumn.c_ID +
                    ", " + DatabaseRaceColumn.c_Name + ", " + DatabaseRaceColumn.c_State +
                     ") VALUES (@" + DatabaseRaceColumn.c_ID +
                     ", @" + DatabaseRaceColumn.c_Name +
                    ", @" + DatabaseRaceColumn.c_State + ")";
            }

            SqlStatementParameters.Add("@" + DatabaseRaceColumn.c_ID, RaceData.ID);
            SqlStatementParameters.Add("@" + DatabaseRaceColumn.c_Name, RaceData.Name);
            // State is stored as the enum member's name, so RaceState.running becomes "running",
            // which the switch in DataTableToRaceDataList maps back.
            SqlStatementParameters.Add("@" + DatabaseRaceColumn.c_State, RaceData.State.ToString());

            MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteNonQuery(SqlStatement, SqlStatementParameters);
        }

        /// <summary>
        /// Returns null when no race has this ID, because DataTableToRaceData yields null for an
        /// empty table.
        /// </summary>
        public RaceData Get(Guid ID)
        {
            Dictionary<string, object> SqlStatementParameters = new Dictionary<string, object>();

            string SqlStatement = "SELECT * FROM " + DatabaseTableName.t_Race +
                " WHERE " + DatabaseRaceColumn.c_ID + " = @" + DatabaseRaceColumn.c_ID;

            SqlStatementParameters.Add("@" + DatabaseRaceColumn.c_ID, ID);

            return DataTableToRaceData(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(SqlStatement, SqlStatementParameters));
        }

        public List<RaceData> GetAll()
        {
            string SqlStatement = "SELECT * FROM " + DatabaseTableName.t_Race;

            return DataTableToRaceDataList(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(SqlStatement, new Dictionary<string, object>() { }));
        }


        /// <summary>
        /// Only RaceData.ID is used. This method issues no statement against the round table, so
        /// rounds whose RaceID points to this race are left as they are.
        /// </summary>
        public void Delete(RaceData RaceData)
        {
            Dictionary<string, object> SqlStatementParameters = new Dictionary<string, object>();

            string SqlStatement =
                " DELETE FROM " + DatabaseTableName.t_Race +
                " WHERE " + DatabaseRaceColumn.c_ID + " = @" + DatabaseRaceColumn.c_ID;

            SqlStatementParameters.Add("@" + DatabaseRaceColumn.c_ID, RaceData.ID);

            MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteNonQuery(SqlStatement, SqlStatementParameters);               

        }

        #endregion

        #region public Methods
        /// <summary>
        /// Requires RaceData.StartTime to have a value, because StartTime.Value throws
        /// InvalidOperationException when it is null. An existing race gets its start time and
        /// state updated and keeps its name. A new race is inserted with ID, start time and state
        /// but no name.
        /// </summary>
        public void RegisterStart(RaceData RaceData)
        {
             //Sql-Parameter array
            Dictionary<string, object> SqlStatementParameters = new Dictionary<string, object>();

            //sql string
            string SqlStatement = "";

            if (CheckExisting(RaceData))
            {
                SqlStatement =
                    "UPDATE " + DatabaseTableName.t_Race +
                    " SET " + DatabaseRaceColumn.c_StartTime + "= @" + DatabaseRaceColumn.c_StartTime + ", " + 
                    DatabaseRaceColumn.c_State + "= @" + DatabaseRaceColumn.c_State +
                    " WHERE " + DatabaseRaceColumn.c_ID + "= @" + DatabaseRaceColumn.c_ID;
            }
            else
            {
                SqlStatement =
                    "INSERT INTO " + DatabaseTableName.t_Race +
                    " (" + DatabaseRaceColumn.c_ID +
                    ", " + DatabaseRaceColumn.c_StartTime+
                    ", " + DatabaseRaceColumn.c_State +  ") VALUES (@" + DatabaseRaceColumn.c_ID +
                     ", @" + DatabaseRaceColumn.c_StartTime + ", @" + DatabaseRaceColumn.c_State + ")";
            }

            SqlStatementParameters.Add("@" + DatabaseRaceColumn.c_ID, RaceData.ID);
            SqlStatementParameters.Add("@" + DatabaseRaceColumn.c_State, RaceData.State.ToString());
            // The start time is stored as DateTime.Ticks, a 64-bit count of 100-nanosecond
            // intervals where one second is 10,000,000 ticks. The DateTime Kind is not stored, so
            // new DateTime(ticks) reads the value back as Unspecified.
            SqlStatementParameters.Add("@" + DatabaseRaceColumn.c_StartTime, RaceData.StartTime.Value.Ticks);
            MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteNonQuery(SqlStatement, SqlStatementParameters);

        }
        #endregion

        /// <summary>
        /// Builds the whole list and keeps only element 0, returning null when the query matched no
        /// row.
        /// </summary>
        private static RaceData DataTableToRaceData(System.Data.DataTable ResultTable)
        {
            List<RaceData> lstRaceData = DataTableToRaceDataList(ResultTable);

            if (lstRaceData.Count == 0)
                return null;

            return lstRaceData[0];
        }

        /// <summary>
        /// Column values are looked up by name, so the SELECT * result must contain the ID, name,
        /// start time and state columns. ID is parsed from its string form, and text that is not a
        /// GUID makes the Guid constructor throw FormatException.
        /// </summary>
        private static List<RaceData> DataTableToRaceDataList(System.Data.DataTable ResultTable)
        {
            List<RaceData> lst_RaceData = new List<RaceData>();

            for (int i = 0; i < ResultTable.Rows.Count; i++)
            {
                RaceData _RaceData = new RaceData();
               
                _RaceData.ID = new Guid(Convert.ToString(ResultTable.Rows[i][DatabaseRaceColumn.c_ID.ToString()]));
                _RaceData.Name = Convert.ToString(ResultTable.Rows[i][DatabaseRaceColumn.c_Name.ToString()]);

                // A DBNull start time, as left by Save's INSERT, becomes a null StartTime.
                // Otherwise the stored tick count rebuilds the DateTime.
                if (ResultTable.Rows[i][DatabaseRaceColumn.c_StartTime.ToString()] != DBNull.Value)
                {
                    _RaceData.StartTime = new DateTime(Convert.ToInt64(ResultTable.Rows[i][DatabaseRaceColumn.c_StartTime.ToString()]));
                }
                else
                {
                    _RaceData.StartTime = null;
                }
                // The comparison uses lower-cased text, so "Running" and "running" both map to
                // RaceState.running. Text that matches none of the four cases leaves State at
                // whatever new RaceData() set it to.
                switch (Convert.ToString(ResultTable.Rows[i][DatabaseRaceColumn.c_State.ToString()]).ToLower())
                {
                    case "preparing":
                        _RaceData.State = RaceState.preparing;
                        break;
                    case "running":
                        _RaceData.State = RaceState.running;
                        break;
                    case "finished":
                        _RaceData.State = RaceState.finished;
                        break;
                    case "aborted":
                        _RaceData.State = RaceState.aborted;
                        break;
                }


                lst_RaceData.Add(_RaceData);
            }

            return lst_RaceData;
        }
    }
}
