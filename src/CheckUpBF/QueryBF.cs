using System;
using System.Data;
using Websharp.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Runs SQL against the check-up database. The other BF classes run theirs through it; values
    /// take the places of the ? marks in the SQL.
    /// </summary>
    public class QueryBF
    {
        /// <summary>The first column of the first row as text; "" when there is no row or it is null.</summary>
        public string GetScalar(string sql, params object[] values)
        {
            using (OracleDataAccess oda = new OracleDataAccess())
            {
                oda.Open();
                object o = oda.ExecuteScalar(sql, values);
                return o == null || o == DBNull.Value ? "" : o.ToString();
            }
        }

        public DataTable GetTable(string sql, params object[] values)
        {
            using (OracleDataAccess oda = new OracleDataAccess())
            {
                oda.Open();
                return oda.ExecuteDataTable(sql, values);
            }
        }

        /// <summary>The first column of the first row as a number; 0 when there is no row or it is null.</summary>
        public int GetInt(string sql, params object[] values)
        {
            string s = GetScalar(sql, values);
            return s == "" ? 0 : Convert.ToInt32(Convert.ToDecimal(s));
        }

        /// <summary>Runs an insert, update or delete and returns the number of rows it touched.</summary>
        public int execSql(string sql, params object[] values)
        {
            using (OracleDataAccess oda = new OracleDataAccess())
            {
                oda.Open();
                return oda.ExecuteNonQuery(sql, values);
            }
        }
    }
}
