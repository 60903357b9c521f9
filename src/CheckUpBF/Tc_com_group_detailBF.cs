using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Groups of combos that exclude each other (互斥, tc_com_group and tc_com_group_detail): a
    /// registration takes at most one combo of a group.
    /// </summary>
    public class Tc_com_group_detailBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The combos (first column COM_ID) that share a group with the combo.</summary>
        public DataTable GetHuChiComList(int comId)
        {
            return query.GetTable("select distinct d.com_id, c.com_name, g.tc_com_group_name from tc_com_group_detail d"
                + " inner join tc_com_group g on g.tc_com_group_id = d.tc_com_group_id and nvl(g.use_state_id, 1) = 1"
                + " left join tc_com c on c.com_id = d.com_id"
                + " where d.com_id <> ? and d.tc_com_group_id in (select tc_com_group_id from tc_com_group_detail where com_id = ?)", comId, comId);
        }
    }
}
