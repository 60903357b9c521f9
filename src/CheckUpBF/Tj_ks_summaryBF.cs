using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The department summaries (tj_ks_summary): one a registration and department.
    /// </summary>
    public class Tj_ks_summaryBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The summary of the registration and department, made when there is none yet; its id, 0 with errorMessage set on failure.</summary>
        public int Insert(Tj_ks_summaryBE summary, ref string errorMessage, int workID)
        {
            errorMessage = "";
            int id = query.GetInt("select max(ks_summary_id) from tj_ks_summary where reg_id = ? and item_id = ?", summary.Reg_id, summary.Item_id);
            if (id != 0)
            {
                errorMessage = query.Run("update tj_ks_summary set modify_by = ?, modify_time = sysdate where ks_summary_id = ?", workID, id);
                return errorMessage == "" ? id : 0;
            }
            id = query.GetInt("select seq_tj_ks_summary.nextval from dual");
            errorMessage = query.Run("insert into tj_ks_summary (ks_summary_id, reg_id, item_id, create_by, create_time, modify_by, modify_time) values (?, ?, ?, ?, sysdate, ?, sysdate)",
                id, summary.Reg_id, summary.Item_id, workID, workID);
            return errorMessage == "" ? id : 0;
        }
    }
}
