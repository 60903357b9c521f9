/*
 * Builds one log record from the department's item grid and summary grid and writes it through
 * Jb_logBF. The record names the saving worker, the doctor in jb_wks_lst2, the client barcode and
 * the focused department.
 */
using System.Data;
using System.Linq;
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    public partial class FrmMZKsCheck
    {
        /// <summary>
        /// Logs a save that the logged-in worker made for the second doctor: the department's items
        /// ([item result summary-text]) and summary lines ({content flag advice}).
        /// </summary>
        private void InsertLog()
        {
            // Each row becomes "[name  result  text] ", with two spaces inside and one trailing,
            // so two items give "[a  b  c] [d  e  f] ".
            string items = string.Concat(((DataTable)gdCheckItems.DataSource).Rows.Cast<DataRow>()
                .Select(dr => "[" + dr["item_name"] + "  " + dr["CHECK_RUSULT"] + "  " + dr["ERRRESLUT"] + "] "));
            // Deleted rows are skipped because reading fields of a DataRow in the Deleted state
            // throws.
            string summaries = string.Concat(((DataTable)gdCheckSummary.DataSource).Rows.Cast<DataRow>()
                .Where(dr => dr.RowState != DataRowState.Deleted)
                .Select(dr => "{" + dr["SUM_CONTENT"] + " " + dr["IS_ABNORMITY"] + " " + dr["memo"] + "}"));
            Jb_logBE log = new Jb_logBE();
            log.Operate_type_id = 1;
            log.Log_type_id = 5;
            log.Worker_id = wkid;
            log.Wks_id = 3;
            log.Worker_name = wkName;
            log.Content_after_operate = jb_wks_lst2.Worker_id + "/" + jb_wks_lst2.Worker_name + "替" + jb_wks_lst2.Real_name + "保存客户" + bar
                + " " + gvCheckks.GetFocusedDataRow()["KSNAME"] + " 信息: 项目" + items + "; 小节 " + summaries;
            string error = "";
            new Jb_logBF().Insert(log, ref error, wkid);
        }
    }
}
