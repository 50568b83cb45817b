// Stand-in for System.Data.OleDb with the Microsoft Jet (MS Access) provider, which exist on
// Windows only. It holds just the members that SqlManager calls and hands the work to an
// SQLite database file through Microsoft.Data.Sqlite. Like OleDb, parameters are bound by
// position: every @name in the SQL takes the value added at its place. The Jet SQL forms the
// project uses and SQLite lacks are rewritten: SELECT TOP n and UNION (SELECT ...).
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
        public string DataSource
        {
            get { return ContainsKey("Data Source") ? (string)this["Data Source"] : ""; }
            set { this["Data Source"] = value; }
        }

        public string Provider
        {
            get { return ContainsKey("Provider") ? (string)this["Provider"] : ""; }
            set { this["Provider"] = value; }
        }
    }

    public class OleDbConnection
    {
        static OleDbConnection()
        {
            SQLitePCL.Batteries_V2.Init();
        }

        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string ConnectionString)
        {
            OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
            builder.ConnectionString = ConnectionString;
            // ReadWrite, not ReadWriteCreate: a missing database file fails as it does under Jet.
            Sqlite = new SqliteConnection(new SqliteConnectionStringBuilder
            {
                DataSource = builder.DataSource,
                Mode = SqliteOpenMode.ReadWrite,
                Pooling = false
            }.ToString());
        }

        public void Open()
        {
            if (Sqlite.State != ConnectionState.Open)
                Sqlite.Open();
        }

        public void Close()
        {
            Sqlite.Close();
        }
    }

    public class OleDbParameter
    {
        public string ParameterName { get; set; }
        public DbType DbType { get; set; }
        public object Value { get; set; }
    }

    public class OleDbParameterCollection : IEnumerable
    {
        private readonly List<OleDbParameter> _Items = new List<OleDbParameter>();

        public int Count
        {
            get { return _Items.Count; }
        }

        public OleDbParameter this[int Index]
        {
            get { return _Items[Index]; }
        }

        public OleDbParameter AddWithValue(string ParameterName, object Value)
        {
            DbType type = DbType.Object;
            switch (Convert.GetTypeCode(Value))
            {
                case TypeCode.String: type = DbType.String; break;
                case TypeCode.Int32: type = DbType.Int32; break;
                case TypeCode.Int64: type = DbType.Int64; break;
                case TypeCode.Double: type = DbType.Double; break;
                case TypeCode.DateTime: type = DbType.DateTime; break;
            }
            if (Value is Guid) type = DbType.Guid;
            OleDbParameter parameter = new OleDbParameter { ParameterName = ParameterName, DbType = type, Value = Value };
            _Items.Add(parameter);
            return parameter;
        }

        public IEnumerator GetEnumerator()
        {
            return _Items.GetEnumerator();
        }
    }

    public class OleDbCommand
    {
        private static readonly Regex ParameterRegex = new Regex(@"\@{1}\w+");
        private static readonly Regex TopRegex = new Regex(@"^\s*SELECT\s+TOP\s+(\d+)\s", RegexOptions.IgnoreCase);
        private static readonly Regex UnionRegex = new Regex(@"\bunion\s*\(\s*(?=select\b)", RegexOptions.IgnoreCase);

        public OleDbCommand(string CommandText, OleDbConnection Connection)
        {
            this.CommandText = CommandText;
            this.Connection = Connection;
            Parameters = new OleDbParameterCollection();
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
            {
                return command.ExecuteNonQuery();
            }
        }

        internal SqliteCommand ToSqlite()
        {
            SqliteCommand command = Connection.Sqlite.CreateCommand();
            int position = 0;
            command.CommandText = ParameterRegex.Replace(ToSqliteSql(CommandText), m => "@p" + position++);
            for (int i = 0; i < position; i++)
            {
                object value = i < Parameters.Count ? Parameters[i].Value : null;
                // A Guid is kept as its text, the form the data access reads back.
                if (value is Guid) value = value.ToString();
                command.Parameters.AddWithValue("@p" + i, value ?? DBNull.Value);
            }
            return command;
        }

        /// <summary>
        /// "SELECT TOP n ..." becomes "SELECT ... LIMIT n"; "UNION (SELECT ...)" loses the
        /// parentheses around the second select, which SQLite does not accept.
        /// </summary>
        internal static string ToSqliteSql(string Sql)
        {
            Match top = TopRegex.Match(Sql);
            if (top.Success)
                Sql = "SELECT " + Sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;

            Match union;
            while ((union = UnionRegex.Match(Sql)).Success)
            {
                int depth = 1, end = union.Index + union.Length;
                while (end < Sql.Length && depth > 0)
                {
                    if (Sql[end] == '(') depth++;
                    if (Sql[end] == ')') depth--;
                    end++;
                }
                string inner = Sql.Substring(union.Index + union.Length, end - 1 - union.Index - union.Length);
                Sql = Sql.Substring(0, union.Index) + "union " + inner + " " + Sql.Substring(end);
            }
            return Sql;
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand _Command;

        public OleDbDataAdapter(OleDbCommand Command)
        {
            _Command = Command;
        }

        /// <summary>
        /// Opens the connection when it is closed and closes it again, as OleDb's Fill does.
        /// </summary>
        public int Fill(DataSet DataSet)
        {
            bool opened = _Command.Connection.Sqlite.State != ConnectionState.Open;
            _Command.Connection.Open();
            try
            {
                DataTable table = new DataTable("Table");
                using (SqliteCommand command = _Command.ToSqlite())
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                        table.Columns.Add(reader.GetName(i), typeof(object));
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        table.Rows.Add(values);
                    }
                }
                DataSet.Tables.Add(table);
                return table.Rows.Count;
            }
            finally
            {
                if (opened) _Command.Connection.Close();
            }
        }
    }
}
