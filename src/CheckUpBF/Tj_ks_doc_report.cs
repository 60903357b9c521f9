using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The department result sheet that the entry forms print after saving.
    /// </summary>
    public class Tj_ks_doc_report
    {
        /// <summary>
        /// The empty table of the sheet ("tj" in its template): one row an item result (type 1) or a
        /// summary line (type 2), with the client's details.
        /// </summary>
        public DataTable BuildTJResultTable()
        {
            DataTable dt = new DataTable("tj");
            foreach (string name in new[] { "userbarcode", "username", "usersex", "userage", "userno", "ksname", "itemname",
                "checkresult", "zhengduan", "jianyi", "errorstate", "checkdoc", "checkdate", "type" })
            {
                dt.Columns.Add(name, typeof(string));
            }
            return dt;
        }
    }
}
