using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Combos that hold other combos (tc_com_union: the holding combo father_com_id;
    /// tc_com_union_detail: the combos it holds).
    /// </summary>
    public class Tc_com_unionBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The combos (COM_ID, COM_NAME) that hold the combo.</summary>
        public DataTable GetFatherInnerComList(int comId)
        {
            return query.GetTable("select distinct u.father_com_id com_id, c.com_name from tc_com_union u"
                + " inner join tc_com_union_detail d on d.tc_com_union_id = u.tc_com_union_id left join tc_com c on c.com_id = u.father_com_id"
                + " where d.com_id = ? and nvl(u.use_state_id, 1) = 1", comId);
        }

        /// <summary>The combos (COM_ID, COM_NAME) that the combo holds.</summary>
        public DataTable GetSetedComList(int comId)
        {
            return query.GetTable("select distinct d.com_id, c.com_name from tc_com_union u"
                + " inner join tc_com_union_detail d on d.tc_com_union_id = u.tc_com_union_id left join tc_com c on c.com_id = d.com_id"
                + " where u.father_com_id = ? and nvl(u.use_state_id, 1) = 1", comId);
        }
    }
}
