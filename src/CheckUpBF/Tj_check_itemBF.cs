using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The items of registrations (tj_check_item): their saved results, and the states of the
    /// combinations and registrations that the results decide.
    /// </summary>
    public class Tj_check_itemBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Saves the result of an item (by its check_item_id); the time it was checked is kept from the first save.</summary>
        public void UpDate(Tj_check_itemBE be, ref string error, int workID)
        {
            Save(be, be.Is_checked, 0, ref error);
        }

        /// <summary>Marks an item checked, its result to be entered later (mark_checked 1, not yet checked).</summary>
        public void UpDateCheckMark(Tj_check_itemBE be, ref string error, int workID)
        {
            Save(be, 0, 1, ref error);
        }

        void Save(Tj_check_itemBE be, int isChecked, int markChecked, ref string error)
        {
            try
            {
                query.execSql("update tj_check_item set check_rusult = ?, errresult = ?, check_result_flag_id = ?, result_state = ?,"
                    + " is_checked = ?, is_giveup = ?, mark_checked = ?, aftercheck = ?, report_afrter_check = ?,"
                    + " importanttip = ?, importanttipvalue = ?, memo = ?, is_pay = ?, item_type_id = ?, origin_id = ?,"
                    + " check_time = case when ? = 1 then nvl(check_time, sysdate) else check_time end,"
                    + " create_by = nvl(create_by, ?), modify_by = ?, modify_time = sysdate where check_item_id = ?",
                    be.Check_rusult ?? "", be.Errresult ?? "", be.Check_result_flag_id, be.Result_state ?? "",
                    isChecked, be.Is_giveup, markChecked, be.Aftercheck, be.Report_afrter_check,
                    be.ImportantTip, be.ImportantTipValue ?? "", be.Memo, be.Is_pay, be.Item_type_id, be.Origin_id,
                    isChecked, be.Create_by, be.Modify_by, be.Check_item_id);
                error = "";
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
        }

        /// <summary>Marks the registration's combination checked once every item of it is checked.</summary>
        public void Upd_Tj_Pesion_meal_state(int regID, int comID)
        {
            query.execSql("update tj_person_meal set check_state = case when (select count(*) from tj_check_item"
                + " where reg_id = ? and com_id = ? and nvl(is_checked, 0) = 0) = 0 then 1 else 0 end where reg_id = ? and com_id = ?",
                regID, comID, regID, comID);
        }

        /// <summary>Sets the check state of a registration (3 partly checked, 4 all checked).</summary>
        public void Dpd_tj_regist_check_state(int state, int regID, ref string error, int workID)
        {
            try
            {
                query.execSql("update tj_regist set check_state_id = ?, check_date = sysdate, modify_by = ?, modify_time = sysdate where reg_id = ?",
                    state, workID, regID);
                error = "";
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
        }

        /// <summary>The items whose results are worked out from others': ITEM_ID, EXPRESSIONS, PRECISION_VALUE, ROWINDEX.</summary>
        public DataTable GetItemExpressionsList()
        {
            return query.GetTable("select e.item_id, e.expressions, nvl(i.precision_value, 2) precision_value, 0 rowindex"
                + " from xm_item_expressions e join xm_item i on i.item_id = e.item_id where e.use_state_id = 1");
        }
    }
}
