using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The statistics of check-ups.
    /// </summary>
    public class NewStatBF
    {
        QueryBF query = new QueryBF();

        /// <summary>A client's check-ups as his archive lists them: 体检号, 姓名, 性别, 年龄, 体检状态, 登记日期, 档案号, CID, REG_ID.</summary>
        const string Visits = "select b.barcode 体检号, b.name 姓名, b.sex_name 性别, b.age 年龄, s.check_state_name 体检状态,"
            + " b.reg_date 登记日期, b.ccode 档案号, b.cid, b.reg_id from v_client_base_info b"
            + " left join tj_check_state s on s.check_state_id = b.check_state_id where ";

        /// <summary>The check-ups of the client.</summary>
        public DataTable GetClientCheckManagerbyCid(int cid)
        {
            return query.GetTable(Visits + "b.cid = ? order by b.reg_id desc", cid);
        }

        /// <summary>The check-ups of the client whose visit has that barcode.</summary>
        public DataTable GetClientCheckManagerbybarcode(string barcode)
        {
            return query.GetTable(Visits + "b.cid = (select cid from tj_regist where barcode = ?) order by b.reg_id desc", barcode);
        }

        /// <summary>The check-ups of the client with that archive number.</summary>
        public DataTable GetClientCheckManagerbyCcode(string ccode)
        {
            return query.GetTable(Visits + "b.ccode = ? order by b.reg_id desc", ccode);
        }
    }
}
