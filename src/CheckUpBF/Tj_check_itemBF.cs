using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The items of registrations (tj_check_item) and what their checking means for the
    /// registration's combos (tj_person_meal.check_state: 1 all items checked) and its state of
    /// checking (tj_regist.tj_state: 3 checking, 4 checked).
    /// </summary>
    public class Tj_check_itemBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Marks the registration's combo checked when none of its items is left unchecked.</summary>
        public void Upd_Tj_Pesion_meal_state(int regId, int comId)
        {
            query.execSql("update tj_person_meal set check_state = case when exists (select 1 from tj_check_item i inner join tc_com_detail d on d.item_id = i.item_id"
                + " where i.reg_id = ? and d.com_id = ? and nvl(i.is_checked, 0) = 0 and nvl(i.mark_checked, 0) = 0 and nvl(i.is_giveup, 0) = 0) then 0 else 1 end"
                + " where reg_id = ? and com_id = ?", regId, comId, regId, comId);
        }

        /// <summary>Sets the registration's state of checking (3 checking, 4 checked); errorMessage stays "" on success.</summary>
        public void Dpd_tj_regist_check_state(int tjState, int regId, ref string errorMessage, int workerId)
        {
            errorMessage = "";
            if (query.execSql("update tj_regist set tj_state = ?, modify_by = ?, modify_time = sysdate where reg_id = ?", tjState, workerId, regId) == 0)
            {
                errorMessage = "没有找到该登记记录";
            }
        }
    }
}
