/*
 * Checks three diagnosis screens against rows written on Menu.Day(6), which keeps other tests'
 * diagnoses out of their lists. FrmHealthSum counts people by diagnosis and sex,
 * FrmHealthSumBigIllName counts by illness, and FrmReCheck lists rechecks falling due on a day.
 */
using System.Data;
using CheckUpBF;
using Xunit;

namespace CheckUpManager5.Tests.MenuScreens
{
    /// <summary>健康状况汇总, 疾病汇总 and 复查查询 as the main window opens them (items 37, barButtonItem97, 9).</summary>
    public class HealthListsTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>
        /// Writes one diagnosis at 9:00 on Menu.Day(6); is_countercheck is 1 only when recheckDays
        /// is above zero, so only those rows can come up as rechecks.
        /// </summary>
        void Diagnose(int regId, string diagnosis, object illId, int recheckDays)
        {
            q.execSql("insert into zj_mc_diagnose (mc_diagnose_id, reg_id, ill_id, diagnose_result, is_countercheck, countercheck_days, countercheck_content, create_time)"
                + " values (seq_zj_mc_diagnose.nextval, ?, ?, ?, ?, ?, '复查血压', ?)", regId, illId, diagnosis, recheckDays > 0 ? 1 : 0, recheckDays, Menu.Day(6).AddHours(9));
        }

        [Fact]
        public void CountTheDiagnosesAndListTheReChecksDue()
        {
            // A new illness of its own, so that its counts hold only this test's diagnoses.
            int ill = q.GetInt("select seq_report_m_iils.nextval from dual");
            q.execSql("insert into report_m_iils (report_m_iils_id, ills_name, place) values (?, '高血压病', 1)", ill);
            int man = Menu.Register("诊断甲", Menu.Day(6), 1);
            int woman = Menu.Register("诊断乙", Menu.Day(6), 2);
            Diagnose(man, "高血压", ill, 30);
            Diagnose(woman, "高血压", ill, 0);
            // A diagnosis with no illness id: it counts in FrmHealthSum but gives no row in the
            // illness list, which is why that list has one row.
            Diagnose(woman, "脂肪肝", null, 0);
            using (var f = new FrmHealthSum(FrontDeskServices.Desk.Worker()))
            {
                DataRow row = Menu.Row(Menu.List(f, Menu.Day(6)), "诊断", "高血压");
                Assert.Equal("2", row["人数"].ToString());
                Assert.Equal("1", row["女"].ToString());
            }
            using (var f = new FrmHealthSumBigIllName(FrontDeskServices.Desk.Worker()))
            {
                DataTable list = Menu.List(f, Menu.Day(6));
                Assert.Single(list.Rows);
                Assert.Equal("2", list.Rows[0]["人数"].ToString());
            }
            using (var f = new FrmReCheck(FrontDeskServices.Desk.Worker()))
            {
                // The recheck falls due on the diagnosis day plus its days: 6 + 30 = 36, and only
                // the man's diagnosis has days.
                DataTable list = Menu.List(f, Menu.Day(36));
                Assert.Single(list.Rows);
                Assert.Equal("诊断甲", list.Rows[0]["姓名"]);
                Assert.Equal("复查血压", list.Rows[0]["复查内容"]);
            }
        }
    }
}
