using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Registrations confirmed as finished (tj_finish_confirm): their results no longer change.
    /// </summary>
    public class Tj_finish_confirmBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The finish confirmation of a registration, if there is one.</summary>
        public DataTable GetDateByRegid(int regID)
        {
            return query.GetTable("select * from tj_finish_confirm where reg_id = ?", regID);
        }

        /// <summary>
        /// The barcode of the next registration for the chief check: from the confirmed ones (pool 1)
        /// or the first-reviewed ones (pool 2), that meet the caller's where-clause fragment on the
        /// registration r; "" when there is none. With the split on (主检分配 or 主检强制分配) the
        /// doctor takes out only what was given to him, else nothing given to another (zj_split).
        /// </summary>
        public string GetCanMainCheckBracode(string sqlWhere, int pool, int workerId)
        {
            string condition = pool == 2 ? "r.check_state_id = 56" : "r.check_state_id not in (22, 48, 56) and exists (select 1 from tj_finish_confirm f where f.reg_id = r.reg_id)";
            Query_sys_para_lstBF parameters = new Query_sys_para_lstBF();
            condition += parameters.GET_ZhuJian_Split() || parameters.Get_ZhuJian_MustSplit() ? " and exists (select 1 from zj_split z where z.reg_id = r.reg_id and z.split_to = ?)"
                : " and not exists (select 1 from zj_split z where z.reg_id = r.reg_id and z.split_to <> ?)";
            return query.GetScalar("select min(r.barcode) from tj_regist r where " + condition + " " + (sqlWhere ?? ""), workerId);
        }
    

        /// <summary>The registrations whose items are all checked, whose chief check is not done and that are not confirmed yet.</summary>
        public DataTable GetWaitConfirm()
        {
            return query.GetTable("select r.reg_id, r.barcode 体检号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄, g.group_name 单位, r.create_time 登记时间"
                + " from tj_regist r inner join kh_client c on c.cid = r.cid left join jb_sex_lst s on s.sex_id = c.sex_id left join tt_groups g on g.group_id = r.reg_group_code"
                + " where r.tj_state = 4 and r.check_state_id not in (22, 48, 56) and not exists (select 1 from tj_finish_confirm f where f.reg_id = r.reg_id) order by r.reg_id");
        }

        /// <summary>Confirms the registration finished: its results are final and it goes to the chief check.</summary>
        public void Confirm(int regId, int workerId)
        {
            query.execSql("insert into tj_finish_confirm (finish_confirm_id, reg_id, create_by, create_time, confirm_by, confirm_time)"
                + " select seq_tj_finish_confirm.nextval, ?, ?, sysdate, ?, sysdate from dual where not exists (select 1 from tj_finish_confirm where reg_id = ?)",
                regId, workerId, workerId, regId);
        }
    }
}
