using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The questionnaire items (wj_qst_item) with their type and kind of result.
    /// </summary>
    public class Wj_qst_itemBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every item in its order, with its type, result kind and use state.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select q.*, t.qst_item_type_name, r.result_type_name, u.use_state_name from wj_qst_item q"
                + " left join wj_qst_item_type t on t.qst_item_type_id = q.qst_item_type_id"
                + " left join xm_result_type r on r.result_type_id = q.result_type_id"
                + " left join qt_use_state u on u.use_state_id = q.use_state_id order by q.place, q.qst_item_id");
        }
    }
}
