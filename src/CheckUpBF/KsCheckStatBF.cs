using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Counts over the registrations' checks for the desk.
    /// </summary>
    public class KsCheckStatBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The registrations signed in between the two days (yyyy-MM-dd) whose guide sheet hasn't come back, the barcode first.</summary>
        public DataTable GetNotGuideBack(string start, string end)
        {
            return query.GetTable("select r.barcode 预约单号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄, g.group_name 单位, i.check_in_no 检查序号,"
                + " i.check_in_date 签到时间 from tj_check_in i inner join tj_regist r on r.reg_id = i.reg_id inner join kh_client c on c.cid = r.cid"
                + " left join jb_sex_lst s on s.sex_id = c.sex_id left join tt_groups g on g.group_id = r.reg_group_code"
                + " where nvl(i.use_state_id, 1) = 1 and nvl(r.guide_b_state_id, 1) = 1 and i.check_in_date >= to_date(?, 'yyyy-mm-dd')"
                + " and i.check_in_date <= to_date(? || ' 23:59:59', 'yyyy-mm-dd hh24:mi:ss') order by i.check_in_date", start, end);
        }
    }
}
