using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The results behind health certificates (健康证).
    /// </summary>
    public class TJ_REG_JKZBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The registration's items with their results (check_item_id, check_rusult, check_time, modify_by, lis_id).</summary>
        public DataTable GetCheckResultByRegid(int regId)
        {
            return query.GetTable("select i.check_item_id, i.reg_id, i.item_id, x.item_name, x.item_code lis_id, i.check_rusult, i.check_result_flag_id, i.check_time, i.modify_by"
                + " from tj_check_item i inner join xm_item x on x.item_id = i.item_id where i.reg_id = ? order by x.place", regId);
        }
    }
}
