using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The split of chief checks' first reviews (初审分配): a registration whose items are all checked
    /// is given to a doctor (zj_split.split_to), who takes it out (提取, extract_state 1) when he
    /// opens it in the chief check and makes its first review there (zj_main_check mc_state 5).
    /// Each method that changes a split returns "" when done, else why not.
    /// </summary>
    public class ZJ_SplitBF
    {
        QueryBF query = new QueryBF();

        /// <summary>A registration with its client as the split lists show it; a condition on r follows.</summary>
        const string Registrations = "select r.reg_id, c.sex_id, r.trade_type_id, r.reg_group_code reg_group_id, r.gr_batch_id, r.barcode 预约单号, c.name 姓名,"
            + " s.sex_name 性别, r.reg_age 年龄, i.identity_card 身份证号, g.group_name 单位";

        const string Joins = " from tj_regist r inner join kh_client c on c.cid = r.cid left join jb_sex_lst s on s.sex_id = c.sex_id"
            + " left join kh_client_info i on i.cid = c.cid left join tt_groups g on g.group_id = r.reg_group_code";

        /// <summary>
        /// The checked registrations without a chief check that are not given to anyone yet (体检结果状态
        /// 已确认 with its 确认时间 once confirmed finished); a where-clause fragment on them follows.
        /// </summary>
        public DataTable GetChuShen_NotSplit(string sqlCondtion)
        {
            return query.GetTable("select * from (" + Registrations + ", decode(f.reg_id, null, '未确认', '已确认') 体检结果状态, f.confirm_time 确认时间" + Joins
                + " left join (select reg_id, max(nvl(confirm_time, create_time)) confirm_time from tj_finish_confirm group by reg_id) f on f.reg_id = r.reg_id"
                + " where r.tj_state = 4 and r.check_state_id not in (22, 48, 56) and not exists (select 1 from zj_split z where z.reg_id = r.reg_id)) v"
                + " where 1 = 1 " + sqlCondtion + " order by v.reg_id");
        }

        /// <summary>
        /// The registrations given to doctors (CHUSHEN_ID the doctor, 初审医生 his name, 分配时间, 主检意见状态
        /// 已提取 once he took it out); a where-clause fragment on them follows.
        /// </summary>
        public DataTable GetChuShen_Splited(string sqlCondtion)
        {
            return query.GetTable("select * from (" + Registrations + ", z.split_to chushen_id, w.real_name 初审医生, z.create_time 分配时间,"
                + " decode(z.extract_state, 1, '已提取', '未提取') 主检意见状态" + Joins + " inner join zj_split z on z.reg_id = r.reg_id"
                + " left join jb_worker_lst w on w.worker_id = z.split_to) v where 1 = 1 " + sqlCondtion + " order by v.分配时间, v.reg_id");
        }

        /// <summary>The doctors who may make chief checks (WORKER_ID, REAL_NAME, PYM): those given the main window's 主检录入 (barLargeButtonItem11).</summary>
        public DataTable GetChuShenWorkerList()
        {
            return query.GetTable("select distinct w.worker_id, w.real_name, w.worker_name pym from jb_worker_lst w"
                + " inner join jb_wk_group_role gr on gr.group_id = w.group_id inner join jb_worker_role_function rf on rf.role_id = gr.role_id and nvl(rf.use_flag, 1) = 1"
                + " inner join jb_fun_ctrl f on f.function_id = rf.function_id inner join jb_ctrl_model c on c.ctrl_mdl_id = f.ctrl_mdl_id"
                + " where c.ctrl_name = 'barLargeButtonItem11' and nvl(w.use_flag, 1) = 1 order by w.worker_id");
        }

        /// <summary>Gives the registration to a doctor (splitTo), by the worker splitBy.</summary>
        public string splited_chuShen(int regId, int createBy, int splitBy, int splitTo)
        {
            if (query.GetInt("select count(*) from zj_split where reg_id = ?", regId) > 0)
            {
                return "该记录已经分配";
            }
            return query.Run("insert into zj_split (split_id, reg_id, split_by, split_to, extract_state, create_by, create_time) values (seq_zj_split.nextval, ?, ?, ?, 0, ?, sysdate)",
                regId, splitBy, splitTo, createBy);
        }

        /// <summary>Takes back the registration from its doctor, unless he has taken it out already.</summary>
        public string Cacel_Split(int regId, int workerId)
        {
            DataTable split = GetConfrimSplitedInfo(regId);
            if (split.Rows.Count == 0)
            {
                return "该记录没有分配";
            }
            if (split.Rows[0]["extract_state"].ToString() == "1")
            {
                return "该记录的初审意见已经提取，不能取消分配";
            }
            return query.Run("delete from zj_split where reg_id = ? and nvl(extract_state, 0) = 0", regId);
        }

        /// <summary>The split of the registration (split_to the doctor, extract_state 1 once taken out); no row when it is not given to anyone.</summary>
        public DataTable GetConfrimSplitedInfo(int regId)
        {
            return query.GetTable("select * from zj_split where reg_id = ?", regId);
        }

        /// <summary>The doctor takes the registration out for its first review; it is given to him when it was given to no one.</summary>
        public string upd_splited_Extract(int regId, int workerId)
        {
            if (GetConfrimSplitedInfo(regId).Rows.Count == 0)
            {
                string error = splited_chuShen(regId, workerId, workerId, workerId);
                if (error != "")
                {
                    return error;
                }
            }
            return query.Run("update zj_split set extract_state = 1, extract_by = ?, extract_time = nvl(extract_time, sysdate) where reg_id = ?", workerId, regId);
        }

        /// <summary>How many registrations were given to doctors today.</summary>
        public string GetSplitedCountByToday()
        {
            return query.GetInt("select count(*) from zj_split where create_time >= trunc(sysdate)").ToString();
        }

        /// <summary>How many of the registrations given to doctors had their first review today.</summary>
        public string GetSplitedChuShenedByToday()
        {
            return query.GetInt("select count(*) from zj_split z where exists (select 1 from zj_main_check m where m.reg_id = z.reg_id and m.mc_state = 5"
                + " and m.create_time >= trunc(sysdate))").ToString();
        }

        /// <summary>How many first reviews were made today.</summary>
        public string GetChuShenedByToday()
        {
            return query.GetInt("select count(distinct reg_id) from zj_main_check where mc_state = 5 and create_time >= trunc(sysdate)").ToString();
        }

        /// <summary>How many registrations given to doctors wait for their first review.</summary>
        public string GetSplitedNotChuShendCount()
        {
            return query.GetInt("select count(*) from zj_split z inner join tj_regist r on r.reg_id = z.reg_id where r.check_state_id not in (48, 56)").ToString();
        }

        /// <summary>
        /// The doctor's work between two days (yyyy-MM-dd): the first reviews given to him, those he
        /// took out and those whose first review or chief check he made (工作量).
        /// </summary>
        public DataTable GetWorKNumByWorkIdAndDate(string dateStart, string dateEnd, int workerId, string realName)
        {
            return query.GetTable("select ? 医生, (select count(*) from zj_split z where z.split_to = ? and z.create_time >= to_date(?, 'yyyy-mm-dd') and z.create_time < to_date(?, 'yyyy-mm-dd') + 1) 分配数,"
                + " (select count(*) from zj_split z where z.split_to = ? and z.extract_state = 1 and z.extract_time >= to_date(?, 'yyyy-mm-dd') and z.extract_time < to_date(?, 'yyyy-mm-dd') + 1) 提取数,"
                + " (select count(*) from zj_main_check m where m.doctor_id = ? and m.mc_state = 5 and m.create_time >= to_date(?, 'yyyy-mm-dd') and m.create_time < to_date(?, 'yyyy-mm-dd') + 1) 初审数,"
                + " (select count(*) from zj_main_check m where m.doctor_id = ? and m.mc_state = 1 and m.create_time >= to_date(?, 'yyyy-mm-dd') and m.create_time < to_date(?, 'yyyy-mm-dd') + 1) 终审数 from dual",
                realName, workerId, dateStart, dateEnd, workerId, dateStart, dateEnd, workerId, dateStart, dateEnd, workerId, dateStart, dateEnd);
        }
    }
}
