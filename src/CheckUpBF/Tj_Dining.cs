using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The dinner after fasting checks (a registration that dined passed the state 46 用餐 in
    /// tj_reg_time), and how far a registration's items are checked.
    /// </summary>
    public class Tj_Dining
    {
        QueryBF query = new QueryBF();

        /// <summary>Notes that the registration passed the state now; errorMessage stays "" on success.</summary>
        public void Insert(Tj_reg_timeBE regTime, ref string errorMessage, int workID)
        {
            new Tj_reg_timeBF().Insert(regTime, ref errorMessage, workID);
        }

        /// <summary>The registration with its client when its items are that far checked (tj_regist.tj_state: 3 checking, 4 checked); no row otherwise.</summary>
        public DataTable GetTJInfoByCheckState(int tjState, int regId)
        {
            return query.GetTable("select r.reg_id, r.barcode 体检号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄, g.group_name 单位"
                + " from tj_regist r inner join kh_client c on c.cid = r.cid left join jb_sex_lst s on s.sex_id = c.sex_id"
                + " left join tt_groups g on g.group_id = r.reg_group_code where r.tj_state = ? and r.reg_id = ?", tjState, regId);
        }

        /// <summary>Whether the registration with that barcode passed the state (46 用餐).</summary>
        public bool isDining(int checkStateId, string barcode)
        {
            return query.GetInt("select count(*) from tj_reg_time t inner join tj_regist r on r.reg_id = t.reg_id where r.barcode = ? and t.check_state_id = ?",
                barcode, checkStateId) > 0;
        }

        /// <summary>Notes on the registration with that barcode when its client dined; "" when noted, else why not.</summary>
        public string UpDateYongCanState(string barcode, int workID)
        {
            return query.Run("update tj_regist set dining_time = sysdate, modify_by = ?, modify_time = sysdate where barcode = ?", workID, barcode);
        }

        /// <summary>The meals had between the two times, the earliest first.</summary>
        public DataTable GetDiningByTime(DateTime start, DateTime end)
        {
            return query.GetTable("select r.barcode 体检号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄, g.group_name 单位, t.create_time 用餐时间, w.real_name 操作员"
                + " from tj_reg_time t inner join tj_regist r on r.reg_id = t.reg_id inner join kh_client c on c.cid = r.cid"
                + " left join jb_sex_lst s on s.sex_id = c.sex_id left join tt_groups g on g.group_id = r.reg_group_code"
                + " left join jb_worker_lst w on w.worker_id = t.create_by where t.check_state_id = 46 and t.create_time between ? and ? order by t.create_time", start, end);
        }
    }
}
