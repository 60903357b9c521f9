using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The groups (tt_groups), a tree by father; max_money caps what a group's clients may spend.
    /// </summary>
    public class Tt_groupsBF
    {
        QueryBF query = new QueryBF();

        const string Groups = "select g.*, g.group_id 团体编号, g.group_name 团体名称, g.pym 团体拼音码, k.class_name, u.use_state_name from tt_groups g"
            + " left join ka_client_class k on k.client_class_id = g.client_class_id left join qt_use_state u on u.use_state_id = g.use_state_id where nvl(g.use_state_id, 1) = 1";

        /// <summary>Every group in use, the group 个人 among them.</summary>
        public DataTable GetAllInGR()
        {
            return query.GetTable(Groups + " order by g.place, g.group_id");
        }

        /// <summary>The groups in use whose pinyin contains the text.</summary>
        public DataTable GetGroupByPYM(string pym)
        {
            return query.GetTable(Groups + " and g.pym like ? order by g.place, g.group_id", "%" + (pym ?? "").ToUpper() + "%");
        }

        /// <summary>The group with its grade (CLASS_NAME) and its first batch (GR_BATCH_ID, GRBATCH).</summary>
        public DataTable GetDateByID(int groupId)
        {
            return query.GetTable("select g.*, k.class_name, b.gr_batch_id, b.batch_name grbatch from tt_groups g"
                + " left join ka_client_class k on k.client_class_id = g.client_class_id"
                + " left join tt_gr_batch b on b.gr_batch_id = (select min(x.gr_batch_id) from tt_gr_batch x where x.group_id = g.group_id)"
                + " where g.group_id = ?", groupId);
        }

        /// <summary>Whether the group's clients may spend that much more: true when the group has no cap or stays within it.</summary>
        public bool isRegGroupInfo(int groupId, decimal money)
        {
            string cap = query.GetScalar("select max_money from tt_groups where group_id = ?", groupId);
            if (cap == "")
            {
                return true;
            }
            decimal spent = Convert.ToDecimal("0" + query.GetScalar("select sum(m.pay_price) from tj_person_meal m inner join tj_regist r on r.reg_id = m.reg_id where r.reg_group_code = ?", groupId));
            return spent + money <= Convert.ToDecimal(cap);
        }
    }
}
