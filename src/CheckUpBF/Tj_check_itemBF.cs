using System;
using System.Data;
using CheckUpBE;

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

        /// <summary>Stores the item's result, flag and state as the doctor entered them; errorMessage stays "" on success.</summary>
        public void UpDate(Tj_check_itemBE item, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("update tj_check_item set check_rusult = ?, check_result_flag_id = ?, errresult = ?, is_checked = ?, is_giveup = ?, mark_checked = ?,"
                + " origin_id = ?, result_state = ?, aftercheck = ?, report_afrter_check = ?, importanttip = ?, importanttipvalue = ?, memo = ?,"
                + " check_time = nvl(check_time, sysdate), modify_by = ?, modify_time = sysdate where check_item_id = ?",
                item.Check_rusult, item.Check_result_flag_id, item.Errresult, item.Is_checked, item.Is_giveup, item.mark_checked, item.Origin_id, item.Result_state,
                item.Aftercheck, item.Report_afrter_check, item.ImportantTip, item.ImportantTipValue, item.Memo, workID, item.Check_item_id);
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

        /// <summary>The items whose results are worked out from others': ITEM_ID, EXPRESSIONS, PRECISION_VALUE, ROWINDEX.</summary>
        public DataTable GetItemExpressionsList()
        {
            return query.GetTable("select e.item_id, e.expressions, nvl(i.precision_value, 2) precision_value, 0 rowindex"
                + " from xm_item_expressions e join xm_item i on i.item_id = e.item_id where e.use_state_id = 1");
        }
    

        /// <summary>The items checked between the two times with their department (科室) and doctor (医生); a grouping follows.</summary>
        const string CheckedItems = " from tj_check_item i inner join xm_item x on x.item_id = i.item_id left join xm_item k on k.item_id = x.father"
            + " left join jb_worker_lst w on w.worker_id = i.modify_by where i.is_checked = 1 and i.check_time between ? and ? ";

        /// <summary>Each department's work between the two times: the people (人数) and items (项目数) it checked; KS_ID the department.</summary>
        public DataTable GetKsWorkLoad(DateTime start, DateTime end)
        {
            return query.GetTable("select k.item_id ks_id, k.item_name 科室, count(distinct i.reg_id) 人数, count(*) 项目数" + CheckedItems
                + "group by k.item_id, k.item_name, k.place order by k.place, k.item_id", start, end);
        }

        /// <summary>
        /// The department's work between the two times in detail, a row a check-up, combo and doctor:
        /// KSNAME, REAL_NAME and WORKER_NAME (the doctor), NAME, SEX_NAME, REG_AGE, BARCODE, CHECKTIME,
        /// COM_NAME, PAY_PRICE, BOOK_MEAL_DISCOUNT and DISPRICE (what the combo is charged, its
        /// discount and what that takes off), GROUP_NAME.
        /// </summary>
        public DataTable GetKsWorkLoadDetail(DateTime start, DateTime end, int ksId)
        {
            return query.GetTable("select max(v.ksname) ksname, max(v.real_name) real_name, max(v.worker_name) worker_name, max(c.name) name, max(s.sex_name) sex_name,"
                + " max(r.reg_age) reg_age, max(r.barcode) barcode, max(v.check_time) checktime, max(t.com_name) com_name, max(m.pay_price) pay_price,"
                + " max(m.discount) book_meal_discount, max(m.price) - max(m.pay_price) disprice, max(g.group_name) group_name"
                + " from (select i.reg_id, i.com_id, i.modify_by, i.check_time, k.item_name ksname, w.real_name, w.worker_name" + CheckedItems + "and k.item_id = ?) v"
                + " inner join tj_regist r on r.reg_id = v.reg_id inner join kh_client c on c.cid = r.cid left join jb_sex_lst s on s.sex_id = c.sex_id"
                + " left join tc_com t on t.com_id = v.com_id left join tj_person_meal m on m.reg_id = v.reg_id and m.com_id = v.com_id"
                + " left join tt_groups g on g.group_id = r.reg_group_code group by v.reg_id, v.com_id, v.modify_by order by barcode", start, end, ksId);
        }

        /// <summary>Each doctor's work between the two times, department by department: the people and items he checked.</summary>
        public DataTable GetDoctorWorkLoad(DateTime start, DateTime end)
        {
            return query.GetTable("select w.real_name 医生, k.item_name 科室, count(distinct i.reg_id) 人数, count(*) 项目数" + CheckedItems
                + "group by i.modify_by, w.real_name, k.item_id, k.item_name, k.place order by i.modify_by, k.place", start, end);
        }

        /// <summary>
        /// Each department's people among the registrations made between the two times: those
        /// with items there (应检人数), those done with them all (已检人数) and the rest (未检人数).
        /// </summary>
        public DataTable GetKsSum(DateTime start, DateTime end)
        {
            return query.GetTable("select 科室, count(*) 应检人数, sum(done) 已检人数, count(*) - sum(done) 未检人数 from ("
                + " select k.item_id, k.item_name 科室, k.place, i.reg_id, min(case when i.is_checked = 1 or i.mark_checked = 1 or i.is_giveup = 1 then 1 else 0 end) done"
                + " from tj_check_item i inner join tj_regist r on r.reg_id = i.reg_id inner join xm_item x on x.item_id = i.item_id"
                + " inner join xm_item k on k.item_id = x.father where r.create_time between ? and ? group by k.item_id, k.item_name, k.place, i.reg_id) t"
                + " group by item_id, 科室, place order by place, item_id", start, end);
        }
    

        /// <summary>The departments the registration with that barcode has items in: how many (项目数), how many checked (已检) and its state there (已检, 部分已检, 未检).</summary>
        public DataTable GetKsStateByBarcode(string barcode)
        {
            return query.GetTable("select 科室, 项目数, 已检, case when 已检 = 项目数 then '已检' when 已检 > 0 then '部分已检' else '未检' end 状态 from ("
                + " select k.item_name 科室, k.place, count(*) 项目数, sum(case when i.is_checked = 1 or i.mark_checked = 1 or i.is_giveup = 1 then 1 else 0 end) 已检"
                + " from tj_check_item i inner join tj_regist r on r.reg_id = i.reg_id inner join xm_item x on x.item_id = i.item_id"
                + " inner join xm_item k on k.item_id = x.father where r.barcode = ? group by k.item_id, k.item_name, k.place) t order by place", barcode);
        }
    

        /// <summary>The combos the registrations made between the two times take, with the department and how many are checked; a grouping follows.</summary>
        const string TakenComs = " from tj_person_meal m inner join tj_regist r on r.reg_id = m.reg_id inner join tc_com c on c.com_id = m.com_id"
            + " left join xm_item k on k.item_id = c.ksname_id where r.check_state_id <> 22 and r.create_time between ? and ? ";

        /// <summary>Each combo of the registrations made between the two times: how many take it (人数), have it checked (已检) and not (未检).</summary>
        public DataTable GetComCheckedByTime(DateTime start, DateTime end)
        {
            return query.GetTable("select k.item_name 科室名称, c.com_id 组合编码, c.com_name 组合名称, count(*) 人数, sum(case when m.check_state = 1 then 1 else 0 end) 已检,"
                + " sum(case when m.check_state = 1 then 0 else 1 end) 未检" + TakenComs + "group by k.item_name, k.place, c.com_id, c.com_name, c.place order by k.place, c.place, c.com_id",
                start, end);
        }

        /// <summary>The registrations made between the two times that take the combo, with whether they have it checked (检查状态).</summary>
        public DataTable GetComCheckedUsers(DateTime start, DateTime end, int comId)
        {
            return query.GetTable("select k.item_name 科室名称, c.com_id 组合编码, r.barcode 体检号, (select x.name from kh_client x where x.cid = r.cid) 姓名,"
                + " case when m.check_state = 1 then '已检' else '未检' end 检查状态, r.create_time 登记时间" + TakenComs + "and m.com_id = ? order by r.reg_id",
                start, end, comId);
        }
    }
}
