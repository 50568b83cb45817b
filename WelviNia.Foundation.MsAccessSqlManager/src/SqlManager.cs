/*
 * Runs SQL against an Access database file through the Jet OLE DB provider. Both public methods
 * build their command through GetOleDbCommand, which checks the dictionary keys against the
 * "@name" placeholders in the statement and binds values in statement order. Each method then
 * tries the call up to eleven times with a growing pause, closing the connection after every
 * attempt. On the last failure it throws a DataException listing the error, the SQL text and every
 * parameter. Each command gets its own connection, so calls share only the connection string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using WelviNia.Foundation.Interfaces;
using System.Threading;
using System.Text.RegularExpressions;

namespace WelviNia.Foundation.MsAccessSqlManager
{
    public class SqlManager : ISqlDatabaseAccess
    {
        /// <summary>
        /// Built once in the constructor and reused for every new connection.
        /// </summary>
        readonly string _ConnectionString;

        public SqlManager(string DbFilePath)
        {
            OleDbConnectionStringBuilder connectionStringBuilder = new OleDbConnectionStringBuilder();
            // With a null or empty path no data source is set, and only the provider goes into the
            // string.
            if (!string.IsNullOrEmpty(DbFilePath))
                connectionStringBuilder.DataSource = DbFilePath;
            connectionStringBuilder.Provider = "Microsoft.Jet.OLEDB.4.0";

            _ConnectionString = connectionStringBuilder.ToString();
        }

        /// <summary>
        /// Returns only the first table the adapter fills, such as the rows of a single SELECT.
        /// </summary>
        public DataTable ExecuteQuery(string SqlCommand, IDictionary<string, object> Parameters)
        {
            OleDbCommand command = GetOleDbCommand(Parameters, SqlCommand);
            OleDbDataAdapter adapter = new OleDbDataAdapter(command);
            DataSet dataSet = new DataSet();

            // i runs from 0 to 10, giving eleven attempts; the pause is i*100 ms, so the waits
            // total 0+100+...+1000 = 5500 ms before the final throw.
            for (int i = 0; i <= 10; i++)
            {
                try
                {
                    // The connection is closed at this point, and the adapter opens it itself, so
                    // no explicit Open is needed.
                    adapter.Fill(dataSet);
                    break;
                }
                catch (Exception e)
                {
                    Thread.Sleep(i * 100);
                    // Even the eleventh failure sleeps 1000 ms before the message is built.
                    if (i == 10)
                    {
                        StringBuilder message = new StringBuilder();
                        message.AppendLine(e.ToString());
                        message.AppendLine(command.CommandText);
                        foreach (OleDbParameter item in command.Parameters)
                        {
                            message.AppendLine("Parameter: " + item.ParameterName + " Typ: " + item.DbType + " Value: " + item.Value);
                        }
                        throw new DataException(message.ToString());
                    }
                }
                finally
                {
                    // Runs after both success and failure, so each retry starts with a closed
                    // connection.
                    command.Connection.Close();
                }
            }

            return dataSet.Tables[0];
        }

        public void ExecuteNonQuery(string SqlCommand, IDictionary<string, object> Parameters)
        {
            OleDbCommand command = GetOleDbCommand(Parameters, SqlCommand);

            for (int i = 0; i <= 10; i++)
            {
                try
                {
                    // Open is inside the try, so a failed open is retried in the same way as a
                    // failed execute.
                    command.Connection.Open();
                    command.ExecuteNonQuery();
                    break;
                }
                catch (Exception e)
                {
                    Thread.Sleep(i * 100);
                    if (i == 10)
                    {
                        StringBuilder message = new StringBuilder();
                        message.AppendLine(e.ToString());
                        message.AppendLine(command.CommandText);
                        foreach (OleDbParameter item in command.Parameters)
                        {
                            message.AppendLine("Parameter: " + item.ParameterName + " Typ: " + item.DbType + " Value: " + item.Value);
                        }
                        throw new DataException(message.ToString());
                    }
                }
                finally
                {
                    command.Connection.Close();
                }
            }
        }

        private OleDbCommand GetOleDbCommand(IDictionary<string, object> Params, string SqlCommandString)
        {

            // Matches "@" followed by word characters, e.g. "@id" and "@name" in "WHERE id=@id AND
            // n=@name".
            Regex ParamRegex = new Regex(@"\@{1}\w+");
            MatchCollection matches = ParamRegex.Matches(SqlCommandString);
            List<string> Statementparams = new List<string>();
            for (int i = 0; i < matches.Count; i++)
            {
                // A placeholder used twice is listed twice, so it later gets two parameters with
                // the same value.
                Statementparams.Add(matches[i].ToString());
            }

            // A key that does not start with "@", or that the statement does not use, throws here,
            // before any connection is created.
            foreach (string item in Params.Keys)
                if (!(item.StartsWith("@") && Statementparams.Contains(item)))
                {
                    throw new Exception("The Param " + item + " dos not exists in th SQL Statement! Maybe the @ Symbol is Missing in the Params!");
                }

            // The connection is new for each command and is not opened here; the calling method
            // opens and closes it.
            OleDbCommand Command = new OleDbCommand(SqlCommandString, new OleDbConnection(_ConnectionString));
            for (int i = 0; i < Statementparams.Count; i++)
            {
                if (!Params.ContainsKey(Statementparams[i]))
                    throw new Exception("The Value " + Statementparams[i] + " does not exists in the Params!");
                // Parameters are added in the order the placeholders appear in the SQL, because
                // OLE DB binds them by position.
                Command.Parameters.AddWithValue(Statementparams[i], Params[Statementparams[i]]);
            }

            return Command;
        }
    }
}
