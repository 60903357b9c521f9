using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The money groups pay in advance and what their settlements take of it (sf_advance_pay_detail).
    /// </summary>
    public class Sf_Advance_PayDetailBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The group's advance payments (ADVANCE_DETAIL_PRICE less than 0 where a settlement took money); their sum is what is left.</summary>
        public DataTable GetAllByGroupId(int groupId)
        {
            return query.GetTable("select d.advance_pay_detail_id, d.group_id, g.group_name,"
                + " case when d.pay_direction = '-' then -d.advance_detail_price else d.advance_detail_price end advance_detail_price, d.pay_direction,"
                + " d.create_by, w.real_name create_name, d.create_time, d.memo from sf_advance_pay_detail d left join tt_groups g on g.group_id = d.group_id"
                + " left join jb_worker_lst w on w.worker_id = d.create_by where d.group_id = ? order by d.create_time, d.advance_pay_detail_id", groupId);
        }

        /// <summary>Adds a payment in (Pay_Direction "+") or out ("-") of the group's advance; errorMessage stays "" on success.</summary>
        public void Insert2(Sf_Advance_Pay_DetailBE detail, int groupId, ref string errorMessage)
        {
            errorMessage = query.Run("insert into sf_advance_pay_detail (advance_pay_detail_id, group_id, advance_detail_price, pay_direction, memo, create_by, create_time)"
                + " values (seq_sf_advance_pay_detail.nextval, ?, ?, ?, ?, ?, sysdate)", groupId, detail.Advance_Detail_Price, detail.Pay_Direction, detail.Memo, detail.Create_By);
        }
    }
}
