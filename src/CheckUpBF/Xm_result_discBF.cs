using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The result texts offered for items (xm_result_disc).
    /// </summary>
    public class Xm_result_discBF
    {
        QueryBF query = new QueryBF();

        const string Texts = "select d.*, x.item_name, x.father ksnameid, f.check_result_flag_name from xm_result_disc d inner join xm_item x on x.item_id = d.item_id"
            + " left join xm_check_result_state f on f.check_result_flag_id = d.check_result_flag_id where ";

        /// <summary>The texts of the item.</summary>
        public DataTable Get_xm_resultByItemid(int itemId)
        {
            return query.GetTable(Texts + "d.item_id = ? order by d.place, d.result_disc_id", itemId);
        }

        /// <summary>The texts of the department's items.</summary>
        public DataTable Get_xm_resultByKsNameid(int ksnameId)
        {
            return query.GetTable(Texts + "x.father = ? order by x.place, d.place, d.result_disc_id", ksnameId);
        }

        /// <summary>Deletes the text; errorMessage stays "" on success.</summary>
        public void Delete(Xm_result_discBE text, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from xm_result_disc where result_disc_id = ?", text.Result_disc_id);
        }
    }
}
