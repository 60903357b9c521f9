using System;
using System.Collections.Generic;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The abnormal results that the statistics count (report_m_abnormitys) among the
    /// registrations checked: yc_type 1 an item's result flagged abnormal, 2 a finding of the
    /// chief check (zj_mc_detail) of that name.
    /// </summary>
    public class NewYiChangPaiPing
    {
        QueryBF query = new QueryBF();

        /// <summary>The registrations (reg_id) that have the abnormal result a (its yc_type and item_id or name).</summary>
        const string Found = "select i.reg_id, a.report_m_abnormitys_id yc_id from report_m_abnormitys a inner join tj_check_item i on i.item_id = a.item_id"
            + " and i.check_result_flag_id = 2 where a.yc_type = 1 union select d.reg_id, a.report_m_abnormitys_id from report_m_abnormitys a"
            + " inner join zj_mc_detail d on d.advicename = a.abnormity_name where a.yc_type = 2";

        /// <summary>
        /// The abnormal results found with how many of those checked have them, the most first:
        /// YC_ID, YC_TYPE, 异常名称, 异常人数, 患病率 (a fraction of those checked), state (the check
        /// state the people list keeps, "" all).
        /// </summary>
        public DataTable GetAllYiChang(string startDate, string endDate, int groupId, int batchId, int sexId, int age, int age2)
        {
            List<object> values = new List<object>();
            string regs = "select v.reg_id from v_llr_reg_client_check_state v" + NewIllPaiMin.Checked(startDate, endDate, groupId, batchId, sexId, age, age2, values);
            int done = query.GetInt("select count(*) from (" + regs + ") c", values.ToArray());
            DataTable table = query.GetTable("select a.report_m_abnormitys_id yc_id, a.yc_type, a.abnormity_name 异常名称, count(distinct f.reg_id) 异常人数, '' state"
                + " from (" + Found + ") f inner join report_m_abnormitys a on a.report_m_abnormitys_id = f.yc_id where f.reg_id in (" + regs + ")"
                + " group by a.report_m_abnormitys_id, a.yc_type, a.abnormity_name order by 4 desc, 3", values.ToArray());
            table.Columns.Add("患病率", typeof(decimal));
            foreach (DataRow row in table.Rows)
            {
                row["患病率"] = Math.Round(Convert.ToDecimal(row["异常人数"]) / Math.Max(done, 1), 4);
            }
            return table;
        }

        /// <summary>Those checked with the abnormal result, in the check state (as the statistics name it, "" all): 体检号, 姓名, 性别, 年龄, 团体名称, 体检状态, REG_ID.</summary>
        public DataTable GetYcPersonListAndState(string startDate, string endDate, int groupId, int batchId, int ycId, int ycType, int sexId, int age, int age2, string state)
        {
            List<object> values = new List<object> { ycId, ycType };
            string where = NewIllPaiMin.Checked(startDate, endDate, groupId, batchId, sexId, age, age2, values) + NewStatBF.OfState(state);
            return query.GetTable("select v.barcode 体检号, v.姓名, v.性别, v.age 年龄, v.体检跟随团体 团体名称,"
                + " decode(v.check_state_id, 3, '检中', 4, '检完', 48, '主检完', 56, '主检完') 体检状态, v.reg_id from v_llr_reg_client_check_state v"
                + " inner join (" + Found + ") f on f.reg_id = v.reg_id and f.yc_id = ? inner join report_m_abnormitys a on a.report_m_abnormitys_id = f.yc_id and a.yc_type = ?"
                + where + " order by v.reg_id", values.ToArray());
        }
    }
}
