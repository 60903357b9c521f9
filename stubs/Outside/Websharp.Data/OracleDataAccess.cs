// Stand-in for Websharp.Data's OracleDataAccess (a data-access framework, not served). It hands the
// program's Oracle-dialect SQL on to MySqlConnector; the database is MariaDB in sql_mode ORACLE.
// The connection string is "CheckUp" in the config file beside the exe; the environment variable
// CHECKUP_DB, where set, names another database on that server (one a developer's test run).
using System;
using System.Configuration;
using System.Data;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Websharp.Data
{
    public class OracleDataAccess : IDisposable
    {
        MySqlConnection connection;
        MySqlTransaction transaction;

        public OracleDataAccess() : this(DefaultConnectionString) { }

        public OracleDataAccess(string connectionString)
        {
            connection = new MySqlConnection(connectionString);
        }

        /// <summary>The "CheckUp" connection string of the config file; every session runs in sql_mode ORACLE.</summary>
        public static string DefaultConnectionString
        {
            get
            {
                ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["CheckUp"];
                if (cs == null)
                    throw new ConfigurationErrorsException("The connection string 'CheckUp' is missing from the config file.");
                string db = Environment.GetEnvironmentVariable("CHECKUP_DB");
                if (string.IsNullOrEmpty(db)) return cs.ConnectionString;
                return new MySqlConnectionStringBuilder(cs.ConnectionString) { Database = db }.ConnectionString;
            }
        }

        public void Open()
        {
            if (connection.State == ConnectionState.Open) return;
            connection.Open();
            using (MySqlCommand cmd = new MySqlCommand("set sql_mode=ORACLE", connection))
                cmd.ExecuteNonQuery();
        }

        public void Close()
        {
            connection.Close();
        }

        public void BeginTransaction()
        {
            Open();
            transaction = connection.BeginTransaction();
        }

        public void CommitTransaction()
        {
            transaction.Commit();
            transaction = null;
        }

        public void RollbackTransaction()
        {
            if (transaction != null) transaction.Rollback();
            transaction = null;
        }

        static readonly Regex DeleteWithoutFrom = new Regex(@"^\s*delete\s+(?!from\b)(\w+)(\s+(?!where\b)(\w+))?\s+where\b", RegexOptions.IgnoreCase);
        static readonly Regex InsertColumns = new Regex(@"^(\s*insert\s+into\s+\w+\s*\()([^)]*)\)", RegexOptions.IgnoreCase);
        static readonly Regex ReservedColumn = new Regex(@"(?<![\w""])(KEY|DESCRIBE)(?![\w""])", RegexOptions.IgnoreCase);
        static readonly Regex ReservedCondition = new Regex(@"(?<![\w""'])(KEY|DESCRIBE)(?=\s*(=|<>|!=|\bis\b|\blike\b))", RegexOptions.IgnoreCase);
        static readonly Regex SelectColumns = new Regex(@"^(\s*select\s+)(.*?)(\s+from\b)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>
        /// The Oracle forms that MariaDB's Oracle mode doesn't take, in MariaDB's words: a delete
        /// without FROM (delete t alias where ...) and the reserved words KEY and DESCRIBE as bare
        /// column names in an insert's or a select's column list or in a condition (key is not null).
        /// </summary>
        static string ToMariaDb(string sql)
        {
            sql = DeleteWithoutFrom.Replace(sql, m => m.Groups[3].Success
                ? "delete " + m.Groups[3].Value + " from " + m.Groups[1].Value + " " + m.Groups[3].Value + " where"
                : "delete from " + m.Groups[1].Value + " where");
            sql = ReservedCondition.Replace(sql, "\"$1\"");
            sql = SelectColumns.Replace(sql, m => m.Groups[1].Value + ReservedColumn.Replace(m.Groups[2].Value, "\"$1\"") + m.Groups[3].Value);
            return InsertColumns.Replace(sql, m => m.Groups[1].Value + ReservedColumn.Replace(m.Groups[2].Value, "\"$1\"") + ")");
        }

        /// <summary>Positional values take the places of the ? marks in the SQL.</summary>
        MySqlCommand Command(string sql, object[] values)
        {
            MySqlCommand cmd = new MySqlCommand(ToMariaDb(sql), connection, transaction);
            if (values != null)
                foreach (object v in values)
                    cmd.Parameters.Add(new MySqlParameter { Value = v ?? DBNull.Value });
            return cmd;
        }

        public int ExecuteNonQuery(string sql, params object[] values)
        {
            using (MySqlCommand cmd = Command(sql, values))
                return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar(string sql, params object[] values)
        {
            using (MySqlCommand cmd = Command(sql, values))
                return cmd.ExecuteScalar();
        }

        public DataTable ExecuteDataTable(string sql, params object[] values)
        {
            using (MySqlCommand cmd = Command(sql, values))
            using (MySqlDataAdapter da = new MySqlDataAdapter(cmd))
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Oracle gives the names of the columns in capitals.
                foreach (DataColumn c in dt.Columns) c.ColumnName = c.ColumnName.ToUpperInvariant();
                return dt;
            }
        }

        public DataSet ExecuteDataSet(string sql, params object[] values)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(ExecuteDataTable(sql, values));
            return ds;
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }
}
