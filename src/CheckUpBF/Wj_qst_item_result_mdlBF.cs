using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The answers that each questionnaire item offers (wj_qst_item_result_mdl), each tied to a
    /// check-up item.
    /// </summary>
    public class Wj_qst_item_result_mdlBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every answer in its order, with its questionnaire item, check-up item and use state.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select m.*, q.qst_item_name, x.item_name, u.use_state_name from wj_qst_item_result_mdl m"
                + " left join wj_qst_item q on q.qst_item_id = m.qst_item_id left join xm_item x on x.item_id = m.item_id"
                + " left join qt_use_state u on u.use_state_id = m.use_state_id order by m.place, m.qst_item_result_mdl_id");
        }
    }
}
