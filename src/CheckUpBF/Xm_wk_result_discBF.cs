using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// A doctor's own result and summary templates (xm_wk_result_disc).
    /// </summary>
    public class Xm_wk_result_discBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The doctor's templates of an item (or of a department's own row), in their order.</summary>
        public DataTable Getxm_wk_result_discByItemid(int itemID, int workID)
        {
            return query.GetTable("select * from xm_wk_result_disc where item_id = ? and worker_id = ? and use_state_id = 1"
                + " order by place, result_disc_id", itemID, workID);
        }

        /// <summary>Removes one of the doctor's templates.</summary>
        public void Delete(Xm_wk_result_discBE be, ref string error, int workID)
        {
            query.execSql("delete from xm_wk_result_disc where result_disc_id = ?", be.Result_disc_id);
            error = "";
        }
    }
}
