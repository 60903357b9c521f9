using System;
using System.Collections.Generic;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Look-ups of group accounts: the combos and payments of a charge, and a group with its
    /// sub-groups.
    /// </summary>
    public class GroupPayQueryBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The combos of a charge with their list and member prices.</summary>
        public DataTable getAllAccountPayDetail(int checkPayId)
        {
            return query.GetTable("select c.ccode 客户编号, c.name 姓名, t.com_name 所选组合, pc.price 组合原价, pc.pay_price 组合会员价, pc.should_pay 应收金额"
                + " from sf_check_pay_com pc inner join sf_check_pay p on p.check_pay_id = pc.check_pay_id"
                + " left join tj_regist r on r.reg_id = p.reg_id left join kh_client c on c.cid = r.cid"
                + " left join tc_com t on t.com_id = pc.com_id where pc.check_pay_id = ? order by pc.check_pay_com_id", checkPayId);
        }

        /// <summary>The payments against a charge, way by way.</summary>
        public DataTable getZFFSByCheckPayId(int checkPayId)
        {
            return query.GetTable("select c.ccode 客户编号, o.pay_mode_name 支付方式, d.pay_money 支付金额, d.card_code 卡票据号, d.pay_memo 备注, d.create_time 支付时间"
                + " from sf_pay_detail d inner join sf_check_pay p on p.check_pay_id = d.check_pay_id"
                + " left join tj_regist r on r.reg_id = p.reg_id left join kh_client c on c.cid = r.cid"
                + " left join sf_pay_mode o on o.pay_mode_id = d.pay_mode_id where d.check_pay_id = ? order by d.pay_detail_id", checkPayId);
        }

        /// <summary>The group and all groups below it (tt_groups.father) as an SQL list: "(1,5,7)".</summary>
        public string getItSlefAndChilder(int groupId)
        {
            List<string> ids = new List<string>();
            Queue<int> open = new Queue<int>();
            open.Enqueue(groupId);
            while (open.Count > 0)
            {
                int id = open.Dequeue();
                if (ids.Contains(id.ToString()))
                {
                    continue;
                }
                ids.Add(id.ToString());
                foreach (DataRow dr in query.GetTable("select group_id from tt_groups where father = ?", id).Rows)
                {
                    open.Enqueue(Convert.ToInt32(dr["group_id"]));
                }
            }
            return "(" + string.Join(",", ids.ToArray()) + ")";
        }
    }
}
