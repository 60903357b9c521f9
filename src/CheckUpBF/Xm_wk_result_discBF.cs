using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The doctors' own result texts for items (xm_wk_result_disc).
    /// </summary>
    public class Xm_wk_result_discBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The doctor's texts of the item.</summary>
        public DataTable Getxm_wk_result_discByItemid(int itemId, int workerId)
        {
            return query.GetTable("select d.*, x.item_name, x.father ksnameid, f.check_result_flag_name from xm_wk_result_disc d inner join xm_item x on x.item_id = d.item_id"
                + " left join xm_check_result_state f on f.check_result_flag_id = d.check_result_flag_id where d.item_id = ? and d.worker_id = ?"
                + " order by d.place, d.result_disc_id", itemId, workerId);
        }

        /// <summary>Deletes the text; errorMessage stays "" on success.</summary>
        public void Delete(Xm_wk_result_discBE text, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from xm_wk_result_disc where result_disc_id = ?", text.Result_disc_id);
        }
    }
}
