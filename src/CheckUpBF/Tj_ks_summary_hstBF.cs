using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The history of department summaries (tj_ks_summary_hst): a new one each time a summary is saved.
    /// </summary>
    public class Tj_ks_summary_hstBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Starts a history entry of the registration's department summary; its id, 0 with errorMessage set on failure.</summary>
        public int Insert(Tj_ks_summary_hstBE summary, ref string errorMessage, int workID)
        {
            int id = query.GetInt("select seq_tj_ks_summary_hst.nextval from dual");
            errorMessage = query.Run("insert into tj_ks_summary_hst (ks_summary_hst_id, reg_id, item_id, create_by, create_time) values (?, ?, ?, ?, sysdate)",
                id, summary.Reg_id, summary.Item_id, workID);
            return errorMessage == "" ? id : 0;
        }
    }
}
