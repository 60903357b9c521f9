/*
 * Checks 排检状态 and 排检明细 for a schedule of 10 people over Menu.Day(7) to Menu.Day(9), with one
 * registration inside it and one after it.
 */
using System.Data;
using CheckUpBF;
using Xunit;

namespace CheckUpManager5.Tests.MenuScreens
{
    /// <summary>排检状态 and 排检明细 as the main window opens them (items 30, 62).</summary>
    public class ScheduleListsTests
    {
        [Fact]
        public void ShowHowFarAScheduleIsAndWhoCameInIt()
        {
            int group = FrontDeskServices.Desk.Group("排检团体");
            new QueryBF().execSql("insert into ex_paijian (paijian_id, group_id, start_date, end_date, total) values (seq_ex_paijian.nextval, ?, ?, ?, 10)",
                group, Menu.Day(7), Menu.Day(9));
            int a = Menu.Register("排检甲", Menu.Day(8).AddHours(9), 1, group);
            // Registered on Menu.Day(10), after the schedule ends, so neither screen counts it.
            Menu.Register("排检乙", Menu.Day(10).AddHours(9), 1, group);
            // State 4 makes a count as checked.
            new QueryBF().execSql("update tj_regist set tj_state = 4 where reg_id = ?", a);
            using (var f = new FrmPJState())
            {
                DataRow row = Menu.List(f, Menu.Day(8)).Rows[0];
                Assert.Equal("10", row["计划人数"].ToString());
                Assert.Equal("1", row["已登记"].ToString());
                Assert.Equal("1", row["已检"].ToString());
            }
            using (var f = new FrmPaiJianDetail(6))
            {
                Assert.Equal("排检甲", Menu.List(f, Menu.Day(8)).Rows[0]["姓名"]);
                // A day outside the schedule lists nobody.
                Assert.Equal(0, Menu.List(f, Menu.Day(10)).Rows.Count);
            }
        }
    }
}
