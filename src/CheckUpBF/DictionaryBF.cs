using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CheckUpBF
{
    /// <summary>
    /// What the dictionary tables of the back office share (an id from seq_&lt;table&gt;, a name,
    /// pym, "KEY", place, use state, memo and their authors): a row by its id, adding and changing
    /// a row, deleting one and moving it in the list. Each table's ...BF names its table and id
    /// column.
    /// </summary>
    public class DictionaryBF
    {
        readonly QueryBF rows = new QueryBF();
        readonly string table;
        readonly string idColumn;

        protected DictionaryBF(string table, string idColumn)
        {
            this.table = table;
            this.idColumn = idColumn;
        }

        /// <summary>The row of that id.</summary>
        public DataTable GetDateByID(int id)
        {
            return rows.GetTable("select * from " + table + " where " + idColumn + " = ?", id);
        }

        /// <summary>Whether a row other than the one of that id (0: none) has that value in that column.</summary>
        public bool ExistsOther(string column, object value, int id)
        {
            return rows.GetInt("select count(*) from " + table + " where " + column + " = ? and " + idColumn + " <> ?", value, id) > 0;
        }

        /// <summary>Adds a row of those column values at the end of the list; returns its id.</summary>
        public int InsertRow(IDictionary<string, object> values, int workerId)
        {
            int id = rows.GetInt("select seq_" + table + ".nextval from dual");
            string columns = string.Concat(values.Keys.Select(c => ", " + c));
            string marks = string.Concat(values.Keys.Select(c => ", ?"));
            List<object> args = new List<object> { id };
            args.AddRange(values.Values);
            args.Add(workerId);
            args.Add(workerId);
            rows.execSql("insert into " + table + " (" + idColumn + columns + ", place, create_by, create_time, modify_by, modify_time)"
                + " values (?" + marks + ", (select nvl(max(place), 0) + 1 from " + table + "), ?, sysdate, ?, sysdate)", args.ToArray());
            return id;
        }

        /// <summary>Changes the row's column values.</summary>
        public void UpdateRow(int id, IDictionary<string, object> values, int workerId)
        {
            List<object> args = new List<object>(values.Values) { workerId, id };
            rows.execSql("update " + table + " set " + string.Concat(values.Keys.Select(c => c + " = ?, "))
                + "modify_by = ?, modify_time = sysdate where " + idColumn + " = ?", args.ToArray());
        }

        /// <summary>Moves the row of that id to that place in the list.</summary>
        public void UpDatePlace(int id, int place, int workerId)
        {
            rows.SetPlace(table, idColumn, id, place, workerId);
        }

        /// <summary>Deletes the row of that id; "" when it went, else why not. A row marked can_del = 0 stays.</summary>
        protected string DeleteRow(int id)
        {
            if (rows.GetInt("select count(*) from " + table + " where " + idColumn + " = ? and can_del = 0", id) > 0)
            {
                return "该记录不能删除！";
            }
            return rows.Run("delete from " + table + " where " + idColumn + " = ?", id);
        }
    }
}
