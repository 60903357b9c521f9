using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The table the chief check's advice lines are gathered in before they are saved.
    /// </summary>
    public class Tj_ks_doc_report
    {
        /// <summary>An empty table of advice lines: KSNAMEID, KS_NAME, ITEM_NAMES, CHECK_RESULT, ADVICE, CLASS, ISRECHECK.</summary>
        public DataTable BuildTJResultTable()
        {
            DataTable dt = new DataTable("TJResult");
            dt.Columns.Add("KSNAMEID", typeof(string));
            dt.Columns.Add("KS_NAME", typeof(string));
            dt.Columns.Add("ITEM_NAMES", typeof(string));
            dt.Columns.Add("CHECK_RESULT", typeof(string));
            dt.Columns.Add("ADVICE", typeof(string));
            dt.Columns.Add("CLASS", typeof(string));
            dt.Columns.Add("ISRECHECK", typeof(bool));
            return dt;
        }
    }
}
