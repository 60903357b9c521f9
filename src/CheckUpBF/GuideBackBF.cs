using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The guide sheet of a registration: tj_regist.guide_b_state_id 1 given out, 2 taken back
    /// (回收), 3 voided (作废); a voided registration is not checked. Who took it back or voided it
    /// and when stay on the registration.
    /// </summary>
    public class GuideBackBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The registration of that barcode; -1 when there is none.</summary>
        public int getRegIDByBarCode(string barcode)
        {
            return query.GetRegIDByBarcode(barcode);
        }

        /// <summary>Voids the guide sheet of the registration with that barcode; false when there is none.</summary>
        public bool BlankOut(string barcode, int workerId)
        {
            return SetState(barcode, 3, workerId) > 0;
        }

        /// <summary>Whether the guide sheet of that barcode has been taken back.</summary>
        public bool isBacked(string barcode)
        {
            return query.GetInt("select count(*) from tj_regist where barcode = ? and guide_b_state_id = 2", barcode) > 0;
        }

        /// <summary>Whether the guide sheet of that barcode has been voided.</summary>
        public bool isBlankOuted(string barcode)
        {
            return query.GetInt("select count(*) from tj_regist where barcode = ? and guide_b_state_id = 3", barcode) > 0;
        }

        /// <summary>Whether the registration's guide sheet was taken back.</summary>
        public bool isBacked2(int regID)
        {
            return query.GetInt("select count(*) from tj_regist where reg_id = ? and guide_b_state_id = 2", regID) > 0;
        }

        /// <summary>Whether the registration's guide sheet was voided.</summary>
        public bool isBlankOuted2(int regID)
        {
            return query.GetInt("select count(*) from tj_regist where reg_id = ? and guide_b_state_id = 3", regID) > 0;
        }

        /// <summary>
        /// Takes the guide sheet of the registration with that barcode back, noting how its report
        /// goes out (0 fetched, 1 posted, 2 sent to the phone); false when there is none.
        /// </summary>
        public bool Back(string barcode, int workerId, int reportGetMethod)
        {
            return query.execSql("update tj_regist set guide_b_state_id = 2, guide_back_by = ?, guide_back_time = sysdate, report_get_method = ?,"
                + " modify_by = ?, modify_time = sysdate where barcode = ?", workerId, Math.Max(reportGetMethod, 0), workerId, barcode) > 0;
        }

        /// <summary>Gives the guide sheet taken back out again.</summary>
        public void CancelBack(string barcode, int workerId)
        {
            SetState(barcode, 1, workerId);
        }

        /// <summary>Makes the voided guide sheet valid again.</summary>
        public void CancelBlankOut(string barcode, int workerId)
        {
            SetState(barcode, 1, workerId);
        }

        /// <summary>Whether the guide sheet of that barcode is in the state (2 taken back, 3 voided).</summary>
        public bool isBackStateByTjState(string barcode, int state)
        {
            return query.GetInt("select count(*) from tj_regist where barcode = ? and guide_b_state_id = ?", barcode, state) > 0;
        }

        int SetState(string barcode, int state, int workerId)
        {
            return query.execSql("update tj_regist set guide_b_state_id = ?, guide_back_by = ?, guide_back_time = " + (state == 1 ? "null" : "sysdate")
                + ", modify_by = ?, modify_time = sysdate where barcode = ?", state, workerId, workerId, barcode);
        }

        /// <summary>
        /// The guide sheets taken back or voided, the barcode first; a condition on barcode and
        /// time (when it was done) follows, with its order.
        /// </summary>
        public DataTable GuideHistory(string condition)
        {
            return query.GetTable("select 预约单号, 姓名, 性别, 年龄, 单位, 状态, 报告领取方式, 操作人, 时间 from (select r.barcode, r.guide_back_time time,"
                + " r.barcode 预约单号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄, g.group_name 单位, b.guide_back_state_name 状态,"
                + " decode(r.report_get_method, 1, '邮寄', 2, '上传到手机端', '自提') 报告领取方式, w.real_name 操作人, r.guide_back_time 时间"
                + " from tj_regist r inner join kh_client c on c.cid = r.cid left join jb_sex_lst s on s.sex_id = c.sex_id"
                + " left join tt_groups g on g.group_id = r.reg_group_code left join tj_guide_b_state b on b.guide_back_state_id = r.guide_b_state_id"
                + " left join jb_worker_lst w on w.worker_id = r.guide_back_by where r.guide_b_state_id in (2, 3)) t where 1 = 1 " + condition);
        }

        /// <summary>The items of the registration with that barcode still to check, with their department (科室编号, the department's item).</summary>
        public DataTable GetNotCheckItemByBarCode(string barcode)
        {
            return query.GetTable("select i.check_item_id, i.com_id, i.item_id 项目编号, x.item_name 项目名称, x.father 科室编号, k.item_name 科室名称"
                + " from tj_check_item i inner join tj_regist r on r.reg_id = i.reg_id inner join xm_item x on x.item_id = i.item_id"
                + " left join xm_item k on k.item_id = x.father where r.barcode = ? and " + NotChecked + " order by x.father, x.place", barcode);
        }

        /// <summary>The combos of the registration with that barcode that have items still to check.</summary>
        public DataTable GetNotCheckComByBarCode(string barcode)
        {
            return query.GetTable("select p.person_meal_id, p.com_id 组合编号, p.com_name 组合名称, p.meal_name 套餐 from tj_person_meal p"
                + " inner join tj_regist r on r.reg_id = p.reg_id where r.barcode = ? and exists (select 1 from tj_check_item i"
                + " where i.reg_id = p.reg_id and i.com_id = p.com_id and " + NotChecked + ") order by p.person_meal_id", barcode);
        }

        const string NotChecked = "nvl(i.is_checked, 0) = 0 and nvl(i.mark_checked, 0) = 0 and nvl(i.is_giveup, 0) = 0";

        /// <summary>Gives the items up (check_item_id), and, with fillResult, writes 放弃 as their result.</summary>
        public void GiveUpCheckItem(DataRow[] items, bool fillResult)
        {
            foreach (DataRow dr in items)
            {
                query.execSql("update tj_check_item set is_giveup = 1" + (fillResult ? ", check_rusult = nvl(check_rusult, '放弃')" : "")
                    + ", modify_time = sysdate where check_item_id = ?", dr["check_item_id"]);
            }
        }

        /// <summary>Marks the combos (person_meal_id) given up.</summary>
        public void GiveUpCheckCom(DataRow[] coms)
        {
            foreach (DataRow dr in coms)
            {
                query.execSql("update tj_person_meal set check_state = 2, modify_time = sysdate where person_meal_id = ?", dr["person_meal_id"]);
            }
        }
    }
}
