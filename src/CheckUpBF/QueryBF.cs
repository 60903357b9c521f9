using System;
using System.Collections.Generic;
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

        /// <summary>The rows of a table that match a filter expression (DataTable.Select syntax), in a copy.</summary>
        public DataTable GetCondisonTable(DataTable dt, string condition)
        {
            DataTable result = dt.Clone();
            foreach (DataRow dr in dt.Select(condition))
            {
                result.ImportRow(dr);
            }
            return result;
        }

        /// <summary>A column of the first row that a filter expression selects, as text; "" when none does.</summary>
        public string GetConditionScalar(DataTable dt, string column, string condition)
        {
            DataRow[] rows = dt.Select(condition);
            return rows.Length == 0 || rows[0][column] == DBNull.Value ? "" : rows[0][column].ToString();
        }

        /// <summary>A column of the first row that a filter expression selects, as a number; 0 when none does.</summary>
        public int GetConditionInt(DataTable dt, string column, string condition)
        {
            string s = GetConditionScalar(dt, column, condition);
            return s == "" ? 0 : Convert.ToInt32(Convert.ToDecimal(s));
        }

        /// <summary>The registration (tj_regist.reg_id) of a check-up barcode; -1 when there is none.</summary>
        public int GetRegIDByBarcode(string barcode)
        {
            int regId = GetInt("select reg_id from tj_regist where barcode = ?", barcode);
            return regId == 0 ? -1 : regId;
        }

        /// <summary>The registration of that barcode with its client, at most count rows (as QianTaiBF lists it).</summary>
        public DataTable GetClentByBarCode(string barcode, int count)
        {
            return new QianTaiBF().GetClentByBarCode(barcode, count);
        }

        /// <summary>The reg_id (first column) of the registration of that barcode.</summary>
        public DataTable GetRegIdByBarCode(string barcode)
        {
            return new QianTaiBF().GetRegIdByBarCode(barcode);
        }

        /// <summary>The registrations of the clients of that name, the latest first.</summary>
        public DataTable GetClentPJByBarName(string name)
        {
            return new QianTaiBF().GetClentPJByBarName(name);
        }

        /// <summary>The database server's date as yyyy-MM-dd.</summary>
        public string GetServerDateShortString()
        {
            return GetScalar("select to_char(sysdate, 'yyyy-mm-dd') from dual");
        }

        /// <summary>The database's date, yyyy-mm-dd: the statistics' today.</summary>
        public string GetSysDateShortString()
        {
            return GetServerDateShortString();
        }

        /// <summary>Runs an insert, update or delete; "" when it went through, else the database's message.</summary>
        internal string Run(string sql, params object[] values)
        {
            try
            {
                execSql(sql, values);
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// The rows of a dictionary table (id, name, pym, "KEY", place, use_state_id, memo, can_del,
        /// is_show, is_defalt_show, create_by/time, modify_by/time) in their order, with the names
        /// of their use state and of the workers who created and last changed them.
        /// </summary>
        internal DataTable GetDictionary(string table, string idColumn)
        {
            return GetTable("select t.*, u.use_state_name, c.real_name create_by_name, m.real_name modify_by_name from " + table + " t"
                + " left join qt_use_state u on u.use_state_id = t.use_state_id"
                + " left join jb_worker_lst c on c.worker_id = t.create_by"
                + " left join jb_worker_lst m on m.worker_id = t.modify_by"
                + " order by t.place, t." + idColumn);
        }

        /// <summary>The joins naming a row's use state (u.use_state_name) and authors (c.real_name, m.real_name), for the table of that alias.</summary>
        internal string Authors(string alias)
        {
            return " left join qt_use_state u on u.use_state_id = " + alias + ".use_state_id left join jb_worker_lst c on c.worker_id = " + alias + ".create_by"
                + " left join jb_worker_lst m on m.worker_id = " + alias + ".modify_by";
        }

        /// <summary>The place after the last of a client's rows in a table.</summary>
        internal int NextPlace(string table, int cid)
        {
            return GetInt("select nvl(max(place), 0) + 1 from " + table + " where cid = ?", cid);
        }

        /// <summary>Moves a row (its id column's value) of a client's list to a place.</summary>
        internal void SetPlace(string table, string idColumn, int id, int place, int workerId)
        {
            execSql("update " + table + " set place = ?, modify_by = ?, modify_time = sysdate where " + idColumn + " = ?", place, workerId, id);
        }

        /// <summary>Runs a change; "" when it went through, else why it failed.</summary>
        internal string Try(Func<int> change)
        {
            try
            {
                change();
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>Ids joined by commas as an SQL list of numbers: "(3,5)"; "(-1)" when there is none.</summary>
        internal static string IdList(string ids)
        {
            List<string> list = new List<string>();
            foreach (string id in (ids ?? "").Split(','))
            {
                int value;
                if (int.TryParse(id.Trim(), out value))
                {
                    list.Add(value.ToString());
                }
            }
            return "(" + (list.Count == 0 ? "-1" : string.Join(",", list.ToArray())) + ")";
        }
    }
}
