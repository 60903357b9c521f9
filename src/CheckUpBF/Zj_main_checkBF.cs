using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The chief check (主检). A registration's chief check is zj_main_check (mc_state 1 done, 5
    /// first review; the registration then takes the check state 48 or 56), its advice lines
    /// zj_mc_detail and its diagnoses zj_mc_diagnose. The advice templates are zj_m_advice
    /// (worker_id 0 shared, else a doctor's own) and the diagnoses to choose from zj_m_diagnose.
    /// </summary>
    public class Zj_main_checkBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The advice templates with their department; a condition on a follows.</summary>
        const string Advice = "select a.m_advice_id, a.item_id ksnameid, k.item_name ksname, k.item_name item_name, a.check_result, a.familiar_check_result, a.advice,"
            + " a.advicename, a.is_countercheck, a.advice_type_id, a.pym, a.place, a.worker_id, a.use_state_id, a.\"KEY\" from zj_m_advice a left join xm_item k on k.item_id = a.item_id"
            + " where nvl(a.use_state_id, 1) = 1 and ";

        /// <summary>The advice lines of chief checks with their registration; a condition follows.</summary>
        const string Details = "select d.mc_detail_id id, d.main_check_id, d.reg_id, d.item_names, d.ksnameid, k.item_name ks_name, k.item_name item_name, d.check_result,"
            + " d.check_result error_result, d.advice, d.advicename, d.class, d.warning, d.isrecheck, nvl(d.rz_flag, decode(t.\"KEY\", 'RZ', 1, 0)) rz_flag,"
            + " d.ill_id, d.jb_zyyxzb_type_id, d.medical_advice, d.contact_doctor, d.contact_date,"
            + " d.create_time 检查时间, r.barcode from zj_mc_detail d inner join tj_regist r on r.reg_id = d.reg_id left join xm_item k on k.item_id = d.ksnameid"
            + " left join tj_trade_type t on t.trade_type_id = r.trade_type_id where ";

        /// <summary>The diagnoses of chief checks with their registration; a condition follows.</summary>
        const string Diagnoses = "select g.mc_diagnose_id, g.main_check_id, g.reg_id, g.ill_id, i.ills_name illinfo, i.ills_name, g.diagnose_result, g.direction_medicine,"
            + " g.countercheck_content, g.countercheck_days, g.is_countercheck, g.create_time 检查时间, g.create_time contact_date,"
            + " decode(g.diagnose_result, null, '合格', '不合格') 合格, r.barcode from zj_mc_diagnose g inner join tj_regist r on r.reg_id = g.reg_id"
            + " left join report_m_iils i on i.report_m_iils_id = g.ill_id where ";

        /// <summary>
        /// Starts a chief check of the registration by the doctor (-1: the worker workID) in the
        /// state (1 done, 5 first review): mainCheckId and mainCheckNo are set to its id.
        /// </summary>
        public void Ins_zj_main_check(int doctorId, ref string mainCheckId, ref string mainCheckNo, int regId, int mcState, string memo, ref string errorMessage, int workID)
        {
            int id = query.GetInt("select seq_zj_main_check.nextval from dual");
            errorMessage = query.Run("insert into zj_main_check (main_check_id, reg_id, mc_state, doctor_id, memo, create_by, create_time) values (?, ?, ?, ?, ?, ?, sysdate)",
                id, regId, mcState, doctorId == -1 ? workID : doctorId, memo, workID);
            if (errorMessage == "")
            {
                errorMessage = query.Run("update tj_regist set check_state_id = ?, modify_by = ?, modify_time = sysdate where reg_id = ?", mcState == 1 ? 48 : 56, workID, regId);
            }
            mainCheckId = id.ToString();
            mainCheckNo = id.ToString();
        }

        /// <summary>Adds an advice line (department, finding, advice, class) to the chief check.</summary>
        public void Ins_zj_mc_detail2(string itemNames, int mainCheckId, int place, int ksnameId, string checkResult, string advice, string memo, int resultId,
            ref string errorMessage, int workID, string className)
        {
            errorMessage = query.Run("insert into zj_mc_detail (mc_detail_id, main_check_id, reg_id, item_names, ksnameid, check_result, advice, class, place, memo, create_by, create_time)"
                + " select seq_zj_mc_detail.nextval, m.main_check_id, m.reg_id, ?, ?, ?, ?, ?, ?, ?, ?, sysdate from zj_main_check m where m.main_check_id = ?",
                itemNames, ksnameId, checkResult, advice, className, place, memo, workID, mainCheckId);
        }

        /// <summary>Adds an advice line to the chief check as Ins_zj_mc_detail2 does, marked (warning "+") when the doctor flagged it.</summary>
        public void Ins_zj_mc_detail3(string itemNames, int mainCheckId, int place, int ksnameId, string checkResult, string advice, string memo, int resultId,
            ref string errorMessage, int workID, string className, string warning)
        {
            errorMessage = query.Run("insert into zj_mc_detail (mc_detail_id, main_check_id, reg_id, item_names, ksnameid, check_result, advice, class, warning, place, memo, create_by, create_time)"
                + " select seq_zj_mc_detail.nextval, m.main_check_id, m.reg_id, ?, ?, ?, ?, ?, ?, (select count(*) + 1 from zj_mc_detail x where x.main_check_id = m.main_check_id), ?, ?, sysdate"
                + " from zj_main_check m where m.main_check_id = ?", itemNames, ksnameId, checkResult, advice, className, warning, memo, workID, mainCheckId);
        }

        /// <summary>
        /// Adds an advice line to the chief check as Ins_zj_mc_detail3 does, with the illness it names,
        /// its advice's name, its department's name, its occupational kind, the visit advice, the
        /// doctor to see and when, and whether it is a pre-employment conclusion.
        /// </summary>
        public void Ins_zj_mc_detail4(string itemNames, int mainCheckId, int place, int ksnameId, string checkResult, string advice, string memo, int resultId,
            ref string errorMessage, int workID, string className, string warning, string illId, string adviceName, string itemName, int zyyxzbTypeId,
            string medicalAdvice, string contactDoctor, string contactDate, int rzFlag)
        {
            DateTime contact;
            errorMessage = query.Run("insert into zj_mc_detail (mc_detail_id, main_check_id, reg_id, item_names, ksnameid, check_result, advice, class, warning, place, memo,"
                + " ill_id, advicename, jb_zyyxzb_type_id, medical_advice, contact_doctor, contact_date, rz_flag, create_by, create_time)"
                + " select seq_zj_mc_detail.nextval, m.main_check_id, m.reg_id, ?, ?, ?, ?, ?, ?, (select count(*) + 1 from zj_mc_detail x where x.main_check_id = m.main_check_id), ?,"
                + " ?, ?, ?, ?, ?, ?, ?, ?, sysdate from zj_main_check m where m.main_check_id = ?", itemNames, ksnameId, checkResult, advice, className, warning, memo,
                CommonAccess.StaticTool.ToInt(illId), adviceName, zyyxzbTypeId, medicalAdvice, contactDoctor,
                DateTime.TryParse(contactDate, out contact) ? (object)contact : DBNull.Value, rzFlag, workID, mainCheckId);
        }

        /// <summary>Adds a diagnosis that names no illness of the reports to the chief check.</summary>
        public void Ins_zj_mc_diagnose(int mainCheckId, string memo, string diagnoseResult, int isCountercheck, int countercheckDays, string directionMedicine,
            ref string errorMessage, int workID, string countercheckContent)
        {
            Ins_zj_mc_diagnose(0, mainCheckId, memo, diagnoseResult, isCountercheck, countercheckDays, directionMedicine, ref errorMessage, workID, countercheckContent);
        }

        /// <summary>Adds a diagnosis (of an illness, with its advice on medicine and on a re-check) to the chief check.</summary>
        public void Ins_zj_mc_diagnose(int illId, int mainCheckId, string memo, string diagnoseResult, int isCountercheck, int countercheckDays, string directionMedicine,
            ref string errorMessage, int workID, string countercheckContent)
        {
            errorMessage = query.Run("insert into zj_mc_diagnose (mc_diagnose_id, main_check_id, reg_id, ill_id, diagnose_result, is_countercheck, countercheck_days, direction_medicine,"
                + " countercheck_content, memo, create_by, create_time) select seq_zj_mc_diagnose.nextval, m.main_check_id, m.reg_id, ?, ?, ?, ?, ?, ?, ?, ?, sysdate"
                + " from zj_main_check m where m.main_check_id = ?", illId, diagnoseResult, isCountercheck, countercheckDays, directionMedicine, countercheckContent, memo, workID, mainCheckId);
        }

        /// <summary>Deletes the advice lines and diagnoses of the registration's chief checks.</summary>
        public void Del_zj_mc_detailbyreg_id(int regId, ref string errorMessage, int workID)
        {
            query.execSql("delete from zj_mc_diagnose where reg_id = ?", regId);
            errorMessage = query.Run("delete from zj_mc_detail where reg_id = ?", regId);
        }

        /// <summary>Deletes the registration's whole chief check; it goes back to registered (23).</summary>
        public void Delete_zj_kh_all(int regId, ref string errorMessage, int workID)
        {
            Del_zj_mc_detailbyreg_id(regId, ref errorMessage, workID);
            query.execSql("delete from zj_main_check where reg_id = ?", regId);
            errorMessage = query.Run("update tj_regist set check_state_id = 23, modify_by = ?, modify_time = sysdate where reg_id = ? and check_state_id in (48, 56)", workID, regId);
        }

        /// <summary>Takes back the registration's chief check state (取消主检状态): it goes back to registered (23).</summary>
        public void Alter_zj_state(int regId, ref string errorMessage, int workID)
        {
            query.execSql("update zj_main_check set mc_state = 0, modify_by = ?, modify_time = sysdate where reg_id = ?", workID, regId);
            errorMessage = query.Run("update tj_regist set check_state_id = 23, modify_by = ?, modify_time = sysdate where reg_id = ? and check_state_id in (48, 56)", workID, regId);
        }

        /// <summary>The registration with its client and the state of its chief check (主检状态; the first column 0 while none of its items is checked).</summary>
        public DataTable GetKhReg_idCheckState(int regId)
        {
            return query.GetTable("select (select count(*) from tj_check_item i where i.reg_id = r.reg_id and i.is_checked = 1) checked_items, r.reg_id,"
                + " c.name 姓名, s.sex_name 性别, r.reg_age 年龄, k.class_name 会员等级, g.group_name 单位, decode(r.check_state_id, 48, '主检完', 56, '初审', '未主检') 主检状态"
                + " from tj_regist r inner join kh_client c on c.cid = r.cid left join jb_sex_lst s on s.sex_id = c.sex_id"
                + " left join ka_client_class k on k.client_class_id = c.client_class_id left join tt_groups g on g.group_id = r.reg_group_code where r.reg_id = ?", regId);
        }

        /// <summary>The registrations whose items are all checked and whose chief check is not done (客户编号, 体检号, 姓名, ...).</summary>
        public DataTable GetWillCheckMain()
        {
            return query.GetTable("select r.reg_id, c.ccode 客户编号, r.barcode 体检号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄, g.group_name 单位, r.create_time 登记时间"
                + " from tj_regist r inner join kh_client c on c.cid = r.cid left join jb_sex_lst s on s.sex_id = c.sex_id left join tt_groups g on g.group_id = r.reg_group_code"
                + " where r.tj_state = 4 and r.check_state_id not in (22, 48) order by r.reg_id");
        }

        /// <summary>The chief checks the doctor made (state 1 done, 0 first reviews); a where-clause fragment on them (modify_time, ...) follows.</summary>
        public DataTable GetDocMianCheckList(int workerId, string sqlWhere, int done)
        {
            return query.GetTable("select * from (select r.reg_id, r.barcode 体检号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄, g.group_name 单位, m.create_time 主检时间,"
                + " r.barcode 预约单号, c.ccode 档案号, r.barcode, c.name, m.create_time, nvl(m.modify_time, m.create_time) modify_time from zj_main_check m inner join tj_regist r on r.reg_id = m.reg_id inner join kh_client c on c.cid = r.cid"
                + " left join jb_sex_lst s on s.sex_id = c.sex_id left join tt_groups g on g.group_id = r.reg_group_code"
                + " where m.doctor_id = ? and m.mc_state = ?) v where 1 = 1 " + sqlWhere + " order by v.主检时间 desc", workerId, done == 1 ? 1 : 5);
        }

        /// <summary>The registration's departments not fully checked (科室, 位置).</summary>
        public DataTable GetErorCX_reg(int regId)
        {
            DataTable dt = new Tj_ClientCheckBF().GetKHYJWJKs(regId);
            return new QueryBF().GetCondisonTable(dt, "体检状态 <> '已检'");
        }

        /// <summary>The findings the departments' summaries give for the registration (KS_NAME, ITEM_NAMES, CHECK_RESULT, ISSUN 是 when abnormal).</summary>
        public DataTable GertInImportSun(int regId)
        {
            return query.GetTable("select s.item_id ksnameid, k.item_name ks_name, k.item_name item_names, k.item_name item_name, d.sum_content check_result, d.sum_content error_result,"
                + " decode(d.is_abnormity, 2, '是', '否') issun from tj_ks_summary s inner join tj_ks_sumary_detail d on d.ks_summary_id = s.ks_summary_id"
                + " left join xm_item k on k.item_id = s.item_id where s.reg_id = ? order by k.place, d.ks_sumary_detail_id", regId);
        }

        /// <summary>
        /// The advice lines of the registration's chief check; before it has any, the abnormal
        /// findings of its departments' summaries, each with the shared advice of its department
        /// whose finding it contains (as the advice lines' columns).
        /// </summary>
        public DataTable GetAdviceByReg_id(int regId)
        {
            if (regId > 0 && query.GetInt("select count(*) from zj_mc_detail where reg_id = ?", regId) == 0)
            {
                return query.GetTable("select 0 id, 0 main_check_id, s.reg_id, k.item_name item_names, s.item_id ksnameid, k.item_name ks_name, k.item_name item_name,"
                    + " d.sum_content check_result, d.sum_content error_result, a.advice, a.advicename, '' class, '' warning, 0 isrecheck,"
                    + " decode(t.\"KEY\", 'RZ', 1, 0) rz_flag, 0 ill_id, d.jb_zyyxzb_type_id, '' medical_advice, '' contact_doctor, cast(null as date) contact_date,"
                    + " s.create_time 检查时间, r.barcode from tj_ks_summary s"
                    + " inner join tj_ks_sumary_detail d on d.ks_summary_id = s.ks_summary_id inner join tj_regist r on r.reg_id = s.reg_id"
                    + " left join xm_item k on k.item_id = s.item_id left join tj_trade_type t on t.trade_type_id = r.trade_type_id"
                    + " left join zj_m_advice a on a.m_advice_id = (select min(m.m_advice_id) from zj_m_advice m where m.item_id = s.item_id and nvl(m.worker_id, 0) = 0"
                    + " and nvl(m.use_state_id, 1) = 1 and m.check_result is not null and instr(d.sum_content, m.check_result) > 0)"
                    + " where s.reg_id = ? and d.is_abnormity = 2 order by k.place, s.item_id, d.ks_sumary_detail_id", regId);
            }
            return query.GetTable(Details + "d.reg_id = ? order by d.place, d.mc_detail_id", regId);
        }

        /// <summary>The advice lines of the registration's chief check, as the doctor's screen shows them.</summary>
        public DataTable GetAdviceByReg_id_P(int regId, int workerId)
        {
            return GetAdviceByReg_id(regId);
        }

        /// <summary>The diagnoses with their re-check as the check box of the screens takes it (ISRECHECK, true when is_countercheck is 1).</summary>
        static DataTable WithRecheck(DataTable dt)
        {
            dt.Columns.Add("ISRECHECK", typeof(bool));
            foreach (DataRow dr in dt.Rows)
            {
                dr["ISRECHECK"] = dr["IS_COUNTERCHECK"].ToString() == "1";
            }
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>The advice lines of the client's earlier chief checks.</summary>
        public DataTable GetAdvice_HstByCid(int cid)
        {
            return query.GetTable(Details + "r.cid = ? order by d.reg_id desc, d.place", cid);
        }

        /// <summary>The diagnoses of the registration's chief check.</summary>
        public DataTable Getzj_mc_diagnoseByReg_id(int regId)
        {
            return WithRecheck(query.GetTable(Diagnoses + "g.reg_id = ? order by g.mc_diagnose_id", regId));
        }

        /// <summary>The diagnoses of the client's earlier chief checks.</summary>
        public DataTable Getzj_mc_diagnose_hstByCid(int cid)
        {
            return WithRecheck(query.GetTable(Diagnoses + "r.cid = ? order by g.reg_id desc, g.mc_diagnose_id", cid));
        }

        /// <summary>The departments (KSNAMEID, KSNAME, PLACE, PYM).</summary>
        public DataTable GetAllKsNameAndKsnameid()
        {
            return query.GetTable("select item_id ksnameid, item_name ksname, place, pym from xm_item where note_type_id = 2 and nvl(use_state_id, 1) = 1 order by place, item_id");
        }

        /// <summary>The diagnoses to choose from (M_DIAGNOSE_ID, DIAGNOSE_RESULT, ...).</summary>
        public DataTable GetAllzj_mc_diagnose_type()
        {
            return WithRecheck(query.GetTable("select d.*, d.m_diagnose_id ill_id from zj_m_diagnose d where nvl(d.use_state_id, 1) = 1 order by d.place, d.m_diagnose_id"));
        }

        /// <summary>The diagnoses to choose from whose pinyin contains the text.</summary>
        public DataTable GetAllzj_mc_diagnose_type(string pym)
        {
            return WithRecheck(query.GetTable("select d.*, d.m_diagnose_id ill_id from zj_m_diagnose d where nvl(d.use_state_id, 1) = 1 and d.pym like ? order by d.place, d.m_diagnose_id",
                "%" + (pym ?? "").ToUpper() + "%"));
        }

        /// <summary>The pictures of the registration's checks (photo, file_name, FTPUSERID, FTPPASSWORD).</summary>
        public DataTable GetClientCheckPhoto(int regId)
        {
            return query.GetTable("select m.*, m.photo picture from tj_check_image m where m.reg_id = ? order by m.create_time", regId);
        }

        /// <summary>The shared advice templates.</summary>
        public DataTable GetAllM_Advice()
        {
            return query.GetTable(Advice + "nvl(a.worker_id, 0) = 0 order by a.item_id, a.place");
        }

        /// <summary>The doctor's own advice templates.</summary>
        public DataTable GetAllM_Advice_P(int workerId)
        {
            return query.GetTable(Advice + "a.worker_id = ? order by a.item_id, a.place", workerId);
        }

        /// <summary>The shared advice templates of the department.</summary>
        public DataTable GetM_AdviceByKsNameId(int ksnameId)
        {
            return query.GetTable(Advice + "nvl(a.worker_id, 0) = 0 and a.item_id = ? order by a.place", ksnameId);
        }

        /// <summary>The shared advice templates of the department whose finding contains the text.</summary>
        public DataTable GetM_AdviceByKsNameId(int ksnameId, string checkResult)
        {
            return query.GetTable(Advice + "nvl(a.worker_id, 0) = 0 and a.item_id = ? and a.check_result like ? order by a.place", ksnameId, "%" + checkResult + "%");
        }

        /// <summary>The doctor's own advice templates of the department.</summary>
        public DataTable GetM_AdviceByKsNameId_P(int ksnameId, int workerId)
        {
            return query.GetTable(Advice + "a.worker_id = ? and a.item_id = ? order by a.place", workerId, ksnameId);
        }

        /// <summary>The doctor's own advice templates of the department whose finding contains the text.</summary>
        public DataTable GetM_AdviceByKsNameId_P(int ksnameId, string checkResult, int workerId)
        {
            return query.GetTable(Advice + "a.worker_id = ? and a.item_id = ? and a.check_result like ? order by a.place", workerId, ksnameId, "%" + checkResult + "%");
        }

        /// <summary>The doctor's own advice templates of the department whose pinyin starts with the text.</summary>
        public DataTable GetM_AdviceByKSnameIdAndPym_P(int ksnameId, string pym, int workerId)
        {
            return query.GetTable(Advice + "a.worker_id = ? and a.item_id = ? and a.pym like ? order by a.place", workerId, ksnameId, (pym ?? "").ToUpper() + "%");
        }

        /// <summary>The doctor's own advice templates whose pinyin starts with the text.</summary>
        public DataTable GetM_AdviceByKSnameIdAndPym_P(string pym, int workerId)
        {
            return query.GetTable(Advice + "a.worker_id = ? and a.pym like ? order by a.item_id, a.place", workerId, (pym ?? "").ToUpper() + "%");
        }

        /// <summary>The shared advice templates of the department whose pinyin starts with the text.</summary>
        public DataTable GetM_AdviceByKSnameIdAndPym(int ksnameId, string pym)
        {
            return query.GetTable(Advice + "nvl(a.worker_id, 0) = 0 and a.item_id = ? and a.pym like ? order by a.place", ksnameId, (pym ?? "").ToUpper() + "%");
        }

        /// <summary>The shared advice templates whose pinyin starts with the text.</summary>
        public DataTable GetM_AdviceByKSnameIdAndPym(string pym)
        {
            return query.GetTable(Advice + "nvl(a.worker_id, 0) = 0 and a.pym like ? order by a.item_id, a.place", (pym ?? "").ToUpper() + "%");
        }

        /// <summary>
        /// Adds an advice template of the department: shared (kind 1) or the doctor's own (any
        /// other kind), for the finding, with the advice.
        /// </summary>
        public void Ins_zj_m_advice(int kind, int workerId, int useStateId, int ksnameId, string checkResult, string advice, string familiarCheckResult, string isCountercheck,
            ref string errorMessage, int workID)
        {
            Ins_zj_m_advice(kind, workerId, useStateId, ksnameId, checkResult, checkResult, advice, familiarCheckResult, isCountercheck, ref errorMessage, workID);
        }

        /// <summary>Adds an advice template as the other Ins_zj_m_advice does, under a name of its own (advicename).</summary>
        public void Ins_zj_m_advice(int kind, int workerId, int useStateId, int ksnameId, string checkResult, string adviceName, string advice, string familiarCheckResult,
            string isCountercheck, ref string errorMessage, int workID)
        {
            InsertAdvice(kind == 1 ? 0 : workerId, useStateId, ksnameId, checkResult, adviceName, advice, familiarCheckResult, isCountercheck, ref errorMessage, workID);
        }

        /// <summary>Adds one of the doctor's own advice templates, as Ins_zj_m_advice adds a shared one.</summary>
        public void Ins_zj_m_advice_P(int kind, int workerId, int useStateId, int ksnameId, string checkResult, string adviceName, string advice, string familiarCheckResult,
            string isCountercheck, ref string errorMessage, int workID)
        {
            InsertAdvice(workerId, useStateId, ksnameId, checkResult, adviceName, advice, familiarCheckResult, isCountercheck, ref errorMessage, workID);
        }

        /// <summary>Adds an advice template of its owner (0: shared).</summary>
        void InsertAdvice(int owner, int useStateId, int ksnameId, string checkResult, string adviceName, string advice, string familiarCheckResult,
            string isCountercheck, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("insert into zj_m_advice (m_advice_id, item_id, check_result, familiar_check_result, advice, advicename, is_countercheck, pym, worker_id, use_state_id, create_by, create_time)"
                + " values (seq_zj_m_advice.nextval, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, sysdate)", ksnameId, checkResult,
                string.IsNullOrEmpty(familiarCheckResult) ? checkResult : familiarCheckResult, advice, string.IsNullOrEmpty(adviceName) ? checkResult : adviceName,
                isCountercheck == "1" ? 1 : 0, CommonAccess.GetStringSpell.NPinyin_GetPYM_Frist(checkResult), owner, useStateId, workID);
        }

        /// <summary>Changes a shared advice template: its kind, department, finding, name, advice, memo, place and key.</summary>
        public void Upd_zj_m_advice(int adviceId, int adviceTypeId, int ksnameId, string checkResult, string adviceName, string advice, string memo, int place, string key,
            ref string errorMessage, int workID)
        {
            errorMessage = query.Run("update zj_m_advice set advice_type_id = ?, item_id = ?, check_result = ?, familiar_check_result = ?, advicename = ?, advice = ?, memo = ?,"
                + " place = ?, \"KEY\" = ?, pym = ?, modify_by = ?, modify_time = sysdate where m_advice_id = ?", adviceTypeId, ksnameId, checkResult, checkResult,
                string.IsNullOrEmpty(adviceName) ? checkResult : adviceName, advice, memo, place, key, CommonAccess.GetStringSpell.NPinyin_GetPYM_Frist(checkResult), workID, adviceId);
        }

        /// <summary>Changes one of the doctor's own advice templates as Upd_zj_m_advice does.</summary>
        public void Upd_zj_m_advice_P(int adviceId, int adviceTypeId, int ksnameId, string checkResult, string adviceName, string advice, string memo, int place, string key,
            ref string errorMessage, int workID)
        {
            if (query.GetInt("select count(*) from zj_m_advice where m_advice_id = ? and worker_id = ?", adviceId, workID) == 0)
            {
                errorMessage = "只能修改自己的建议模板";
                return;
            }
            Upd_zj_m_advice(adviceId, adviceTypeId, ksnameId, checkResult, adviceName, advice, memo, place, key, ref errorMessage, workID);
        }

        /// <summary>The advice template (m_advice_id, advice_type_id, place, key, memo) for the finding under that name; no row when there is none.</summary>
        public DataTable GetAdivceIdByCondtion(string checkResult, string adviceName)
        {
            return query.GetTable("select m_advice_id, advice_type_id, place, \"KEY\", memo from zj_m_advice where familiar_check_result = ? and advicename = ? order by m_advice_id",
                checkResult ?? "", adviceName ?? "");
        }

        /// <summary>The shared advice templates whose finding contains the text, of any department.</summary>
        public DataTable GetM_AdviceByKsNameId(string checkResult)
        {
            return query.GetTable(Advice + "nvl(a.worker_id, 0) = 0 and a.check_result like ? order by a.item_id, a.place", "%" + checkResult + "%");
        }

        /// <summary>The doctor's own advice templates whose finding contains the text, of any department.</summary>
        public DataTable GetM_AdviceByKsNameId_P(string checkResult, int workerId)
        {
            return query.GetTable(Advice + "a.worker_id = ? and a.check_result like ? order by a.item_id, a.place", workerId, "%" + checkResult + "%");
        }

        /// <summary>The shared advice templates the doctor has no copy of yet.</summary>
        public DataTable GetAllM_AdviceNotInPerson(int workerId)
        {
            return query.GetTable(Advice + "nvl(a.worker_id, 0) = 0 and not exists (select 1 from zj_m_advice p where p.worker_id = ? and p.item_id = a.item_id"
                + " and p.familiar_check_result = a.familiar_check_result and p.advice = a.advice) order by a.item_id, a.place", workerId);
        }

        /// <summary>Copies the shared advice templates (ids joined by ',', count of them) into the doctor's own; errorMessage stays "" on success.</summary>
        public void InsertMAdvicePersonFromCommon(int workerId, string adviceIds, int count, ref string errorMessage)
        {
            errorMessage = "";
            foreach (string id in (adviceIds ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                errorMessage = query.Run("insert into zj_m_advice (m_advice_id, item_id, advicename, advice, advice_type_id, familiar_check_result, pym, \"KEY\", place, use_state_id,"
                    + " check_result, is_countercheck, worker_id, memo, create_by, create_time) select seq_zj_m_advice.nextval, item_id, advicename, advice, advice_type_id,"
                    + " familiar_check_result, pym, \"KEY\", place, use_state_id, check_result, is_countercheck, ?, memo, ?, sysdate from zj_m_advice where m_advice_id = ?",
                    workerId, workerId, Convert.ToInt32(id.Trim()));
                if (errorMessage != "")
                {
                    return;
                }
            }
        }

        /// <summary>Deletes a shared advice template.</summary>
        public void Del_zj_m_advice(int adviceId, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from zj_m_advice where m_advice_id = ? and nvl(worker_id, 0) = 0", adviceId);
        }

        /// <summary>Deletes one of the doctor's own advice templates.</summary>
        public void Del_zj_m_advice_P(int adviceId, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from zj_m_advice where m_advice_id = ? and worker_id = ?", adviceId, workID);
        }

        /// <summary>Notes the conclusion of the registration's check-up (abnormal, classes, highest class, content) for the reports.</summary>
        public void UpDRegYYSJ(string barcode, bool abnormal, string classes, string maxClass, string content)
        {
            query.execSql("update tj_regist set yysj_flag = ?, yysj_class = ?, yysj_max_class = ?, yysj_content = ? where barcode = ?", abnormal ? 1 : 0, classes, maxClass, content, barcode);
        }

        /// <summary>Clears the conclusion of the registration's check-up.</summary>
        public void UpDRegYYSJ(string barcode)
        {
            query.execSql("update tj_regist set yysj_flag = 0, yysj_class = null, yysj_max_class = null, yysj_content = null where barcode = ?", barcode);
        }
    

        /// <summary>The chief checks each doctor made between the two times: done (已主检), first reviews (初审) and in all (合计).</summary>
        public DataTable GetWorkNumByTime(DateTime start, DateTime end)
        {
            return query.GetTable("select w.real_name 医生, sum(case when m.mc_state = 1 then 1 else 0 end) 已主检, sum(case when m.mc_state = 5 then 1 else 0 end) 初审,"
                + " count(*) 合计 from zj_main_check m left join jb_worker_lst w on w.worker_id = m.doctor_id where m.create_time between ? and ?"
                + " group by m.doctor_id, w.real_name order by m.doctor_id", start, end);
        }

        /// <summary>
        /// The advice lines of the registration as the combined entry and chief check screen edits
        /// them: those of its chief check, or else one a department's abnormal summary line
        /// (KSNAMEID, ITEM_NAME and ITEM_NAMES the department, CHECK_RESULT the summary, ADVICE its
        /// advice). Registration 0 gives the empty table.
        /// </summary>
        public DataTable GetAdviceByReg_id_Jzlr(int regId)
        {
            const string Lines = "select d.ksnameid, k.item_name, d.item_names, d.check_result, d.advice, cast(null as decimal(10)) m_advice_id, 0 checked, d.place from ";
            DataTable dt = query.GetTable(Lines + "zj_mc_detail d left join xm_item k on k.item_id = d.ksnameid where d.reg_id = ? order by d.place, d.mc_detail_id", regId);
            if (dt.Rows.Count > 0 || regId == 0)
            {
                return dt;
            }
            return query.GetTable(Lines + "(select s.item_id ksnameid, k.item_name item_names, t.sum_content check_result, t.memo advice, k.place place, t.ks_sumary_detail_id"
                + " from tj_ks_summary s inner join tj_ks_sumary_detail t on t.ks_summary_id = s.ks_summary_id left join xm_item k on k.item_id = s.item_id"
                + " where s.reg_id = ? and nvl(t.is_abnormity, 1) <> 1) d left join xm_item k on k.item_id = d.ksnameid order by d.place, d.ks_sumary_detail_id", regId);
        }

        /// <summary>Adds an advice line (department, finding, advice) to the chief check.</summary>
        public void Ins_zj_mc_detail(string itemNames, int mainCheckId, int place, int ksnameId, string checkResult, string advice, string memo, int resultId,
            ref string errorMessage, int workID)
        {
            Ins_zj_mc_detail2(itemNames, mainCheckId, place, ksnameId, checkResult, advice, memo, resultId, ref errorMessage, workID, "");
        }

        /// <summary>The shared advice templates whose pinyin starts with the text, department by department.</summary>
        public DataTable GetM_AdviceByPym(string pym)
        {
            return query.GetTable(Advice + "nvl(a.worker_id, 0) = 0 and a.pym like ? order by a.item_id, a.place", (pym ?? "").ToUpper() + "%");
        }

        /// <summary>The shared occupational advice templates (is_zyb 1).</summary>
        public DataTable GetAllM_Advice_ZYB()
        {
            return query.GetTable(Advice + "nvl(a.worker_id, 0) = 0 and a.is_zyb = 1 order by a.item_id, a.place");
        }

        /// <summary>The shared occupational advice templates of the department.</summary>
        public DataTable GetM_AdviceByKsNameId_ZYB(int ksnameId)
        {
            return query.GetTable(Advice + "nvl(a.worker_id, 0) = 0 and a.is_zyb = 1 and a.item_id = ? order by a.place", ksnameId);
        }

        /// <summary>The shared occupational advice templates of the department whose finding contains the text.</summary>
        public DataTable GetM_AdviceByKsNameId_ZYB(int ksnameId, string checkResult)
        {
            return query.GetTable(Advice + "nvl(a.worker_id, 0) = 0 and a.is_zyb = 1 and a.item_id = ? and a.check_result like ? order by a.place", ksnameId, "%" + checkResult + "%");
        }

        /// <summary>The shared occupational advice templates of the department whose pinyin starts with the text.</summary>
        public DataTable GetM_AdviceByKSnameIdAndPym_ZYB(int ksnameId, string pym)
        {
            return query.GetTable(Advice + "nvl(a.worker_id, 0) = 0 and a.is_zyb = 1 and a.item_id = ? and a.pym like ? order by a.place", ksnameId, (pym ?? "").ToUpper() + "%");
        }

        /// <summary>The shared occupational advice templates whose pinyin starts with the text.</summary>
        public DataTable GetM_AdviceByKSnameIdAndPym_ZYB(string pym)
        {
            return query.GetTable(Advice + "nvl(a.worker_id, 0) = 0 and a.is_zyb = 1 and a.pym like ? order by a.item_id, a.place", (pym ?? "").ToUpper() + "%");
        }

        /// <summary>Adds an occupational advice template as Ins_zj_m_advice adds an advice template (shared for kind 1).</summary>
        public void Ins_zj_m_advice_ZYB(int kind, int workerId, int useStateId, int ksnameId, string checkResult, string adviceName, string advice, string familiarCheckResult,
            string isCountercheck, ref string errorMessage, int workID)
        {
            int id = query.GetInt("select seq_zj_m_advice.nextval from dual");
            errorMessage = query.Run("insert into zj_m_advice (m_advice_id, item_id, check_result, familiar_check_result, advice, advicename, is_countercheck, pym, worker_id, use_state_id, is_zyb, create_by, create_time)"
                + " values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, 1, ?, sysdate)", id, ksnameId, checkResult, string.IsNullOrEmpty(familiarCheckResult) ? checkResult : familiarCheckResult, advice,
                string.IsNullOrEmpty(adviceName) ? checkResult : adviceName, isCountercheck == "1" ? 1 : 0, CommonAccess.GetStringSpell.NPinyin_GetPYM_Frist(checkResult),
                kind == 1 ? 0 : workerId, useStateId, workID);
        }
    }
}
