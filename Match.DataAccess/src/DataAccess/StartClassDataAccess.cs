/*
 * Stores start-class records (ID, name and start age) in one SQL table and reads them back,
 * sending every statement through the database access object held by the application control
 * singleton. Callers reach it through a single instance that is created on first use. Save first
 * counts rows with the same ID to choose between an update and an insert. Every read passes its
 * result table through one row-to-object mapper. Single-record reads keep the first mapped row, or
 * return null when no row came back.
 */
using Match.ApplicationControl;
using Match.DataObjects;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Match.DataAccess
{
    public class StartClassDataAccess
    {
        /// <summary>
        /// The shared instance; it stays null until the first getInstance call creates it.
        /// </summary>
        private static StartClassDataAccess StartClassDataAccessObject;

        public static StartClassDataAccess getInstance()
        {
            if (StartClassDataAccessObject == null)
            {
                StartClassDataAccessObject = new StartClassDataAccess();
            }
            return StartClassDataAccessObject;
        }

        public bool CheckExisting(StartClassData StartClassData)
        {
            Dictionary<string, object> CommandParameters = new Dictionary<string, object>();
            CommandParameters.Add("@" + DatabaseStartClassColumn.c_ID, StartClassData.ID);

            string SqlCommandText = "SELECT Count(*) FROM " + DatabaseTableName.t_StartClass + " WHERE " + DatabaseStartClassColumn.c_ID + " = @" + DatabaseStartClassColumn.c_ID;

            // The count comes from the first cell of the first row. Any count above zero means a
            // row with this ID exists.
            if (Convert.ToInt32(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(SqlCommandText, CommandParameters).Rows[0][0]) > 0)
            {
                return true;
            }
            return false;
        }

        public void Save(StartClassData StartClassData)
        {
            string SqlCommandText = "";
            // Both statements use the same three parameter names, so one dictionary built
            // afterwards serves either branch. The update uses the ID only to find the row and
            // never changes it.
            if (CheckExisting(StartClassData))
            {
                SqlCommandText = "UPDATE " + DatabaseTableName.t_StartClass + " SET " + DatabaseStartClassColumn.c_Name + " = @" + DatabaseStartClassColumn.c_Name + ", " + DatabaseStartClassColumn.c_StartAge + " = @" + DatabaseStartClassColumn.c_StartAge + " WHERE " + DatabaseStartClassColumn.c_ID + " = @" + DatabaseStartClassColumn.c_ID;
            }
            else
            {
                SqlCommandText = "INSERT INTO " + DatabaseTableName.t_StartClass + "(" + DatabaseStartClassColumn.c_ID + "," + DatabaseStartClassColumn.c_Name + "," + DatabaseStartClassColumn.c_StartAge + ") VALUES (@" + DatabaseStartClassColumn.c_ID + ",@" + DatabaseStartClassColumn.c_Name + ",@" + DatabaseStartClassColumn.c_StartAge + ")";
            }
            Dictionary<string, object> CommandParameters = new Dictionary<string, object>();
            CommandParameters.Add("@" + DatabaseStartClassColumn.c_ID, StartClassData.ID);
            CommandParameters.Add("@" + DatabaseStartClassColumn.c_Name, StartClassData.Name);
            CommandParameters.Add("@" + DatabaseStartClassColumn.c_StartAge, StartClassData.StartAge);

            MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteNonQuery(SqlCommandText, CommandParameters);
        }

        /// <summary>
        /// Returns null when no row has this ID.
        /// </summary>
        public StartClassData Get(Guid ID)
        {
            string SqlCommandText = "SELECT * FROM " + DatabaseTableName.t_StartClass + " WHERE " + DatabaseStartClassColumn.c_ID + "=@" + DatabaseStartClassColumn.c_ID; ;
            Dictionary<string, object> CommandParameters = new Dictionary<string, object>();
            CommandParameters.Add("@" + DatabaseStartClassColumn.c_ID, ID);

            return DataTableToStartClassData(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(SqlCommandText, CommandParameters));
        }

        public List<StartClassData> GetAll()
        {
            string SqlCommandText = "SELECT * FROM " + DatabaseTableName.t_StartClass;
            // The dictionary is empty because the query has no filter. An empty table maps to an
            // empty list, not null.
            Dictionary<string, object> CommandParameters = new Dictionary<string, object>();

            return DataTableToStartClassDataList(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(SqlCommandText, CommandParameters));
        }

        public void Delete(StartClassData StartClassData)
        {
            string SqlCommandText = " DELETE FROM " + DatabaseTableName.t_StartClass + " WHERE " + DatabaseStartClassColumn.c_ID + " = @" + DatabaseStartClassColumn.c_ID;
            Dictionary<string, object> CommandParameters = new Dictionary<string, object>();
            CommandParameters.Add("@" + DatabaseStartClassColumn.c_ID, StartClassData.ID);

            MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteNonQuery(SqlCommandText, CommandParameters);
        }

        /// <summary>
        /// Picks the class with the highest start age that does not exceed Age. With classes
        /// starting at 6, 10 and 14 and Age 12, the rows for 6 and 10 qualify, descending order
        /// puts 10 first, and TOP 1 returns that class. If Age is below every start age, no row
        /// qualifies and the result is null.
        /// </summary>
        public StartClassData GetRelevantStartClassForAge(int Age)
        {
            string SqlCommandText = "SELECT TOP 1 * FROM " + DatabaseTableName.t_StartClass + 
                " WHERE " + DatabaseStartClassColumn.c_StartAge + "<=@" + DatabaseStartClassColumn.c_StartAge + 
                " ORDER BY " + DatabaseStartClassColumn.c_StartAge + " DESC"; ;
            Dictionary<string, object> CommandParameters = new Dictionary<string, object>();
            CommandParameters.Add("@" + DatabaseStartClassColumn.c_StartAge, Age);

            return DataTableToStartClassData(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(SqlCommandText, CommandParameters));
        }

        #region private helper methods

        /// <summary>
        /// Maps every row and then keeps only the first, so the caller's query decides which row
        /// that is.
        /// </summary>
        private static StartClassData DataTableToStartClassData(DataTable ResultTable)
        {
            List<StartClassData> Datas = DataTableToStartClassDataList(ResultTable);

            if (Datas.Count == 0)
            {
                return null;
            }
            else
            {
                return Datas[0];
            }
        }

        private static List<StartClassData> DataTableToStartClassDataList(DataTable ResultTable)
        {
            List<StartClassData> Datas = new List<StartClassData>();
            for (int i = 0; i < ResultTable.Rows.Count; i++)
            {
                StartClassData Data = new StartClassData();
                // The stored ID is turned into text and parsed as a Guid. The Guid constructor
                // throws if the text is not in a format it accepts.
                Data.ID = new Guid(Convert.ToString(ResultTable.Rows[i][DatabaseStartClassColumn.c_ID.ToString()]));
                Data.Name = Convert.ToString(ResultTable.Rows[i][DatabaseStartClassColumn.c_Name.ToString()]);
                // Convert.ToInt32 throws on a database null, so each row needs a start age.
                Data.StartAge = Convert.ToInt32(ResultTable.Rows[i][DatabaseStartClassColumn.c_StartAge.ToString()]);

                Datas.Add(Data);
            }
            return Datas;
        }

        #endregion

        
    }
}
