// Stands in for Microsoft.Practices.EnterpriseLibrary.Data.Database, the Enterprise Library Data Access Block's
// database (not served as a package), with the members the scheduler calls. The work is done by the ADO.NET
// provider that the connection string entry names. On SQL Server's provider commands go as they are. On any other
// provider (MySqlConnector for MariaDB) some things of SQL Server are done the way that server does them:
// a stored procedure parameter that the caller did not add goes as NULL (SQL Server would take the procedure's
// default), and a text command that is only a procedure name with literal arguments (NAME 'a',1) goes as CALL NAME('a',1).
// In text commands, outside string literals, two SQL Server functions go in MariaDB's form: isnull(a, b) with two
// arguments as IFNULL(a, b), and convert(varchar, getdate(), 101) as DATE_FORMAT(NOW(), '%m/%d/%Y'), with
// getdate()+N or getdate()-N (N whole days) as NOW() + INTERVAL N DAY or NOW() - INTERVAL N DAY.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public class Database
    {
        private const string ProcedureParametersQuery =
            "SELECT PARAMETER_NAME FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = COALESCE(@schemaName, DATABASE()) " +
            "AND SPECIFIC_NAME = @procedureName AND ROUTINE_TYPE = 'PROCEDURE' AND PARAMETER_MODE IS NOT NULL ORDER BY ORDINAL_POSITION";

        private const string StringLiteral = @"'(?:[^']|'')*'";

        private const string Literal = @"(?:" + StringLiteral + @"|[-+]?[0-9]+(?:\.[0-9]+)?)";

        /// <summary>
        /// A procedure name alone, or followed by literal arguments: USP_X 'a','b' or USP_Y 5,'N'.
        /// </summary>
        private static readonly Regex BareProcedureCall = new Regex(
            @"^\s*(?<name>[A-Za-z_][A-Za-z0-9_$]*(?:\.[A-Za-z_][A-Za-z0-9_$]*)?)(?:\s+(?<args>" + Literal + @"(?:\s*,\s*" + Literal + @")*))?\s*;?\s*$",
            RegexOptions.Singleline);

        /// <summary>
        /// Statements of the server's own that have the same shape (SELECT 1, COMMIT) and are left alone.
        /// </summary>
        private static readonly HashSet<string> StatementKeywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "CALL", "DO", "KILL", "HELP", "COMMIT", "ROLLBACK", "BEGIN", "SHUTDOWN", "SET", "SHOW", "USE",
            "EXECUTE", "DEALLOCATE", "FLUSH", "RESET", "UNLOCK"
        };

        private const string FunctionArgument = @"(?:" + StringLiteral + @"|\([^()']*\)|[^(),'])+";

        /// <summary>
        /// A string literal, left as it is, or one of the SQL Server function calls that MariaDB has in another form.
        /// </summary>
        private static readonly Regex SqlServerFunction = new Regex(
            StringLiteral +
            @"|\b(?<isnull>isnull)(?=\s*\(\s*" + FunctionArgument + @"\s*,\s*" + FunctionArgument + @"\s*\))" +
            @"|\b(?<convert>convert\s*\(\s*varchar\s*,\s*getdate\s*\(\s*\)\s*(?:(?<sign>[-+])\s*(?<days>[0-9]+)\s*)?,\s*101\s*\))",
            RegexOptions.IgnoreCase);

        private readonly string connectionString;
        private readonly string providerName;
        private readonly DbProviderFactory factory;

        public Database(string connectionString, string providerName, DbProviderFactory factory)
        {
            this.connectionString = connectionString;
            this.providerName = providerName;
            this.factory = factory;
        }

        public DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            DbCommand command = factory.CreateCommand();
            command.CommandType = CommandType.StoredProcedure;
            command.CommandText = storedProcedureName;
            return command;
        }

        public DbCommand GetSqlStringCommand(string query)
        {
            DbCommand command = factory.CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandText = query;
            return command;
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            AddParameter(command, name, dbType, ParameterDirection.Input, string.Empty, DataRowVersion.Default, value);
        }

        public void AddParameter(DbCommand command, string name, DbType dbType, ParameterDirection direction, string sourceColumn, DataRowVersion sourceVersion, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.DbType = dbType;
            parameter.Direction = direction;
            parameter.SourceColumn = sourceColumn;
            parameter.SourceVersion = sourceVersion;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        /// <summary>
        /// The value of a parameter after the command ran, found by name without regard to case or a leading @.
        /// </summary>
        public object GetParameterValue(DbCommand command, string name)
        {
            string wanted = NormalizeParameterName(name);
            foreach (DbParameter parameter in command.Parameters)
            {
                if (string.Equals(NormalizeParameterName(parameter.ParameterName), wanted, StringComparison.OrdinalIgnoreCase))
                {
                    return parameter.Value;
                }
            }
            throw new ArgumentException("The command has no parameter named '" + name + "'.", "name");
        }

        public DbConnection CreateConnection()
        {
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = connectionString;
            return connection;
        }

        public DbDataAdapter GetDataAdapter()
        {
            return factory.CreateDataAdapter();
        }

        /// <summary>
        /// All result sets, named Table, Table1, Table2 and so on.
        /// </summary>
        public DataSet ExecuteDataSet(DbCommand command)
        {
            DataSet dataSet = new DataSet();
            LoadDataSet(command, dataSet, "Table");
            return dataSet;
        }

        public void LoadDataSet(DbCommand command, DataSet dataSet, string tableName)
        {
            LoadDataSet(command, dataSet, new string[] { tableName });
        }

        /// <summary>
        /// Result set i goes into the table tableNames[i]; result sets beyond the names keep Table1, Table2 and so on.
        /// </summary>
        public void LoadDataSet(DbCommand command, DataSet dataSet, string[] tableNames)
        {
            using (DbConnection connection = OpenConnection())
            {
                PrepareCommand(command, connection, null);
                using (DbDataAdapter adapter = factory.CreateDataAdapter())
                {
                    adapter.SelectCommand = command;
                    for (int i = 0; i < tableNames.Length; i++)
                    {
                        string sourceTable = i == 0 ? "Table" : "Table" + i;
                        adapter.TableMappings.Add(sourceTable, tableNames[i]);
                    }
                    adapter.Fill(dataSet);
                }
            }
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (DbConnection connection = OpenConnection())
            {
                PrepareCommand(command, connection, null);
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs on the transaction's connection, which stays open for the caller to commit or roll back.
        /// </summary>
        public int ExecuteNonQuery(DbCommand command, DbTransaction transaction)
        {
            PrepareCommand(command, transaction.Connection, transaction);
            return command.ExecuteNonQuery();
        }

        public object ExecuteScalar(DbCommand command)
        {
            using (DbConnection connection = OpenConnection())
            {
                PrepareCommand(command, connection, null);
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// The connection stays open until the reader is closed.
        /// </summary>
        public IDataReader ExecuteReader(DbCommand command)
        {
            DbConnection connection = OpenConnection();
            try
            {
                PrepareCommand(command, connection, null);
                return command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Close();
                throw;
            }
        }

        private DbConnection OpenConnection()
        {
            DbConnection connection = CreateConnection();
            try
            {
                connection.Open();
            }
            catch
            {
                connection.Dispose();
                throw;
            }
            return connection;
        }

        private bool IsSqlServer
        {
            get { return providerName.IndexOf("SqlClient", StringComparison.OrdinalIgnoreCase) >= 0; }
        }

        private void PrepareCommand(DbCommand command, DbConnection connection, DbTransaction transaction)
        {
            command.Connection = connection;
            command.Transaction = transaction;
            if (IsSqlServer)
            {
                return;
            }
            if (command.CommandType == CommandType.StoredProcedure)
            {
                AddMissingProcedureParameters(command);
            }
            else if (command.CommandType == CommandType.Text)
            {
                command.CommandText = RewriteSqlServerFunctions(RewriteBareProcedureCall(command.CommandText));
            }
        }

        /// <summary>
        /// Adds, as NULL inputs, the procedure's parameters that the command lacks, as read from information_schema.
        /// </summary>
        private static void AddMissingProcedureParameters(DbCommand command)
        {
            string procedureName = command.CommandText.Trim();
            string schemaName = null;
            int dot = procedureName.LastIndexOf('.');
            if (dot > 0)
            {
                schemaName = procedureName.Substring(0, dot);
                procedureName = procedureName.Substring(dot + 1);
            }

            List<string> declared = new List<string>();
            using (DbCommand lookup = command.Connection.CreateCommand())
            {
                lookup.Transaction = command.Transaction;
                lookup.CommandType = CommandType.Text;
                lookup.CommandText = ProcedureParametersQuery;
                DbParameter schemaParameter = lookup.CreateParameter();
                schemaParameter.ParameterName = "@schemaName";
                schemaParameter.DbType = DbType.String;
                schemaParameter.Value = (object)schemaName ?? DBNull.Value;
                lookup.Parameters.Add(schemaParameter);
                DbParameter nameParameter = lookup.CreateParameter();
                nameParameter.ParameterName = "@procedureName";
                nameParameter.DbType = DbType.String;
                nameParameter.Value = procedureName;
                lookup.Parameters.Add(nameParameter);
                using (DbDataReader reader = lookup.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        declared.Add(Convert.ToString(reader[0]));
                    }
                }
            }

            foreach (string name in declared)
            {
                bool present = false;
                foreach (DbParameter parameter in command.Parameters)
                {
                    if (string.Equals(NormalizeParameterName(parameter.ParameterName), name, StringComparison.OrdinalIgnoreCase))
                    {
                        present = true;
                        break;
                    }
                }
                if (!present)
                {
                    DbParameter missing = command.CreateParameter();
                    missing.ParameterName = "@" + name;
                    missing.Direction = ParameterDirection.Input;
                    missing.Value = DBNull.Value;
                    command.Parameters.Add(missing);
                }
            }
        }

        /// <summary>
        /// NAME 'a','b' becomes CALL NAME('a','b') and NAME alone CALL NAME(); any other text is returned as it is.
        /// </summary>
        private static string RewriteBareProcedureCall(string commandText)
        {
            if (commandText == null)
            {
                return commandText;
            }
            Match match = BareProcedureCall.Match(commandText);
            if (!match.Success || StatementKeywords.Contains(match.Groups["name"].Value))
            {
                return commandText;
            }
            return "CALL " + match.Groups["name"].Value + "(" + match.Groups["args"].Value + ")";
        }

        /// <summary>
        /// isnull(a, b) becomes IFNULL(a, b) and convert(varchar, getdate()-1, 101) DATE_FORMAT(NOW() - INTERVAL 1 DAY, '%m/%d/%Y').
        /// </summary>
        private static string RewriteSqlServerFunctions(string commandText)
        {
            if (commandText == null)
            {
                return commandText;
            }
            return SqlServerFunction.Replace(commandText, match =>
            {
                if (match.Groups["isnull"].Success)
                {
                    return "IFNULL";
                }
                if (match.Groups["convert"].Success)
                {
                    string date = "NOW()";
                    if (match.Groups["days"].Success)
                    {
                        date += " " + match.Groups["sign"].Value + " INTERVAL " + match.Groups["days"].Value + " DAY";
                    }
                    return "DATE_FORMAT(" + date + ", '%m/%d/%Y')";
                }
                return match.Value;
            });
        }

        private static string NormalizeParameterName(string name)
        {
            return (name ?? string.Empty).TrimStart('@', '?', ':');
        }
    }
}
