/*
 * Maps rounds between RoundData objects and the round table by sending parameterized SQL through
 * the shared database access held by MatchAppControl. All access goes through one lazily created
 * instance returned by getInstance. Save first calls CheckExisting to choose between UPDATE and
 * INSERT. Every read hands its result table to DataTableToRoundDataList, which builds one
 * RoundData per row, and Get narrows that list to its first item. Each placeholder is "@" plus the
 * column name, so the dictionary keys must match the names spliced into the SQL text.
 */
using System;
using System.Collections.Generic;
using Match.ApplicationControl;
using Match.Common;
using Match.DataObjects;

namespace Match.DataAccess
{
    /// <summary>
    /// Diese Klasse zeigt die Realisierung des Singleton-Patterns.
    /// </summary>
    public class RoundDataAccess
    {
        #region Singleton-Variable

        /// <summary>
        /// The single shared instance; it stays null until the first getInstance call creates it.
        /// </summary>
        private static RoundDataAccess RoundDataAccessObject;

        #endregion

        #region constructors
        /// <summary>
        /// Durch den privaten Konstruktor kann nur die Klasse selbst, diese Klasse instanziieren.
        /// </summary>
        private RoundDataAccess()
        {

        }

        #endregion

        #region Singleton-Methode

        /// <summary>
        /// Liefert und erstellt einzige Instanz RoundDataAccessObject.
        /// </summary>
        /// <returns>RoundDataAccessObject als statische Instanz.</returns>
        public static RoundDataAccess getInstance()
        {
            // The instance is created on the first request only, and later calls return that same
            // object.
            if (RoundDataAccessObject == null)
            {
                RoundDataAccessObject = new RoundDataAccess();
            }
            return RoundDataAccessObject;
        }
        #endregion

        #region public Methods

        /// <summary>
        /// Counts rows whose ID equals RoundData.ID, and any count above zero means the round is
        /// already stored. The scalar is read from the first cell of the first row, which a SQL
        /// count query returns even when nothing matches.
        /// </summary>
        public bool CheckExisting(RoundData RoundData)
        {

            Dictionary<string, object> SqlStatementParameters = new Dictionary<string, object>();
            SqlStatementParameters.Add("@" + DatabaseRoundColumn.c_ID, RoundData.ID);

            int count = Convert.ToInt32(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery("SELECT count(*) FROM " + DatabaseTableName.t_Round +
            " WHERE " + DatabaseRoundColumn.c_ID + " = @" + DatabaseRoundColumn.c_ID, SqlStatementParameters).Rows[0][0]);
            if (count > 0)
            {
                return true;
            }

            return false;
        }

        public void Save(RoundData RoundData)
        {

            Dictionary<string, object> SqlStatementParameters = new Dictionary<string, object>();
            string SqlStatement ="";

            // The existence check costs an extra query before the write. Its result decides
            // whether the same parameters feed an UPDATE keyed by ID or an INSERT of all five
            // columns.
            if (CheckExisting(RoundData))
            {
                SqlStatement =
                    "UPDATE " + DatabaseTableName.t_Round +
                    " SET " + DatabaseRoundColumn.c_DistanceKM + " = @" + DatabaseRoundColumn.c_DistanceKM + ", " +
                     DatabaseRoundColumn.c_Name + " = @" + DatabaseRoundColumn.c_Name + ", " +
                     DatabaseRoundColumn.c_RaceID + " = @" + DatabaseRoundColumn.c_RaceID + ", " +
                     DatabaseRoundColumn.c_Number + " = @" + DatabaseRoundColumn.c_Number +
                    " WHERE " + DatabaseRoundColumn.c_ID + " = @" + DatabaseRoundColumn.c_ID;
            }
            else
            {
                SqlStatement =
                    "INSERT INTO " + DatabaseTableName.t_Round +
                    " (" + DatabaseRoundColumn.c_DistanceKM + ", " + DatabaseRoundColumn.c_ID +
                    ", " + DatabaseRoundColumn.c_Name + ", " + DatabaseRoundColumn.c_RaceID +
                    ", " + DatabaseRoundColumn.c_Number +
                     ") VALUES (@" + DatabaseRoundColumn.c_DistanceKM + ", @" + DatabaseRoundColumn.c_ID +
                     ", @" + DatabaseRoundColumn.c_Name + ", @" + DatabaseRoundColumn.c_RaceID +
                    ", @" + DatabaseRoundColumn.c_Number + ")";
            }

            // The parameters are added after the statement is chosen because both statements use
            // the same five names. In the UPDATE, the ID appears only in the WHERE clause.
            SqlStatementParameters.Add("@" + DatabaseRoundColumn.c_ID, RoundData.ID);
            SqlStatementParameters.Add("@" + DatabaseRoundColumn.c_Name, RoundData.Name);
            SqlStatementParameters.Add("@" + DatabaseRoundColumn.c_Number, RoundData.Number);
            SqlStatementParameters.Add("@" + DatabaseRoundColumn.c_DistanceKM, RoundData.DistanceKM);
            SqlStatementParameters.Add("@" + DatabaseRoundColumn.c_RaceID, RoundData.RaceID);

            MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteNonQuery(SqlStatement, SqlStatementParameters);

        }

        /// <summary>
        /// Returns null when no round has this ID, because DataTableToRoundData yields null for an
        /// empty table.
        /// </summary>
        public RoundData Get(Guid ID)
        {
            Dictionary<string, object> SqlStatementParameters = new Dictionary<string, object>();

            string SqlStatement = "SELECT * FROM " + DatabaseTableName.t_Round +
                " WHERE " + DatabaseRoundColumn.c_ID + " = @" + DatabaseRoundColumn.c_ID;

            SqlStatementParameters.Add("@" + DatabaseRoundColumn.c_ID, ID);

            return DataTableToRoundData(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(SqlStatement, SqlStatementParameters));
        }

        public List<RoundData> GetAll()
        {
            // There is no filter, so the empty dictionary passed below supplies no parameters.
            string SqlStatement = "SELECT * FROM " + DatabaseTableName.t_Round;

            return DataTableToRoundDataList(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(SqlStatement, new Dictionary<string, object>() { }));
        }

        /// <summary>
        /// Only RoundData.ID is read and the other fields of the argument are ignored. Deleting an
        /// ID that is not stored affects no rows.
        /// </summary>
        public void Delete(RoundData RoundData)
        {
            Dictionary<string, object> SqlStatementParameters = new Dictionary<string, object>();

            string SqlStatement =
                " DELETE FROM " + DatabaseTableName.t_Round +
                " WHERE " + DatabaseRoundColumn.c_ID + " = @" + DatabaseRoundColumn.c_ID;

            SqlStatementParameters.Add("@" + DatabaseRoundColumn.c_ID, RoundData.ID);

            MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteNonQuery(SqlStatement, SqlStatementParameters);
        }

        /// <summary>
        /// Filters on the race ID column, so a race with no rounds gives an empty list, not null.
        /// </summary>
        public List<RoundData> GetForRaceID(Guid ID)
        {
            Dictionary<string, object> SqlStatementParameters = new Dictionary<string, object>();

            string SqlStatement = "SELECT * FROM " + DatabaseTableName.t_Round +
                " WHERE " + DatabaseRoundColumn.c_RaceID + " = @" + DatabaseRoundColumn.c_RaceID;

            SqlStatementParameters.Add("@" + DatabaseRoundColumn.c_RaceID, ID);

            return DataTableToRoundDataList(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(SqlStatement, SqlStatementParameters));
        }

        /// <summary>
        /// Gives the same number as GetForRaceID(ID).Count, but the database counts the rows and
        /// none are loaded into objects.
        /// </summary>
        public int GetCountForRaceID(Guid ID)
        {
            Dictionary<string, object> SqlStatementParameters = new Dictionary<string, object>();

            string SqlStatement = "SELECT count(*) FROM " + DatabaseTableName.t_Round +
                " WHERE " + DatabaseRoundColumn.c_RaceID + " = @" + DatabaseRoundColumn.c_RaceID;

            SqlStatementParameters.Add("@" + DatabaseRoundColumn.c_RaceID, ID);

            return Convert.ToInt32(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(SqlStatement, SqlStatementParameters).Rows[0][0]);
        }
      
        #endregion

        /// <summary>
        /// Builds the whole list and keeps only element 0, so when several rows match, the rest are
        /// dropped.
        /// </summary>
        private static RoundData DataTableToRoundData(System.Data.DataTable ResultTable)
        {
            List<RoundData> lstRoundData = DataTableToRoundDataList(ResultTable);

            if (lstRoundData.Count == 0)
                return null;

            return lstRoundData[0];
        }

        /// <summary>
        /// Column values are looked up by name, so the SELECT * result must contain all five round
        /// columns. ID and RaceID are parsed from their string form, and text that is not a GUID
        /// makes the Guid constructor throw FormatException. Number is converted to int and
        /// DistanceKM to double through Convert.
        /// </summary>
        private static List<RoundData> DataTableToRoundDataList(System.Data.DataTable ResultTable)
        {
            List<RoundData> lst_RoundData = new List<RoundData>();

            for (int i = 0; i < ResultTable.Rows.Count; i++)
            {
                RoundData _RoundData = new RoundData();

                _RoundData.ID = new Guid(Convert.ToString(ResultTable.Rows[i][DatabaseRoundColumn.c_ID.ToString()]));
                _RoundData.Name = Convert.ToString(ResultTable.Rows[i][DatabaseRoundColumn.c_Name.ToString()]);
                _RoundData.Number = Convert.ToInt32(ResultTable.Rows[i][DatabaseRoundColumn.c_Number.ToString()]);
                _RoundData.RaceID = new Guid(Convert.ToString(ResultTable.Rows[i][DatabaseRoundColumn.c_RaceID.ToString()]));
                _RoundData.DistanceKM = Convert.ToDouble(ResultTable.Rows[i][DatabaseRoundColumn.c_DistanceKM.ToString()]);
                
                lst_RoundData.Add(_RoundData);
            }

            return lst_RoundData;
        }
    }
}
