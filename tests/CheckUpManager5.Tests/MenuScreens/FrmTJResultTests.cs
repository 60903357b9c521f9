/*
 * Registers two clients on Menu.Day(16) and records item 12 results of 60 and 90 plus an item 11
 * result of 170. It queries that day first by item alone, then with whereStr and showStr set
 * directly on the form. The condition keeps only the 90, and the label shows showStr after its
 * prefix.
 */
using System.Data;
using CheckUpManager5.Tests.FrontDeskServices;
using Xunit;

namespace CheckUpManager5.Tests.MenuScreens
{
    /// <summary>体检结果统计 as the main window opens it (item 36).</summary>
    public class FrmTJResultTests
    {
        static DataTable Query(DevExpress.XtraEditors.XtraForm f, System.DateTime day)
        {
            f.Show();
            Desk.Get<DevExpress.XtraEditors.DateEdit>(f, "dateStart").DateTime = day;
            // Start and end are the same day, so the query covers that single day.
            Desk.Get<DevExpress.XtraEditors.DateEdit>(f, "dateEnd").DateTime = day;
            Desk.Call(f, "btnQuery_Click");
            return (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdList").DataSource;
        }

        [Fact]
        public void ListTheResultsOfAnItemThatMeetTheCondition()
        {
            int a = Menu.Register("结果甲", Menu.Day(16));
            int b = Menu.Register("结果乙", Menu.Day(16));
            Menu.Item(a, 12, Menu.Day(16).AddHours(9), 6, 1, "60");
            Menu.Item(b, 12, Menu.Day(16).AddHours(9), 6, 1, "90");
            Menu.Item(b, 11, Menu.Day(16).AddHours(9), 6, 1, "170");
            using (var f = new FrmTJResult(Desk.Worker()))
            {
                f.Show();
                Desk.Get<DevExpress.XtraEditors.LookUpEdit>(f, "lkpItem").EditValue = 12;
                // With item 12 chosen, both clients' results are listed, and the item 11 result is
                // not.
                Assert.Equal(2, Query(f, Menu.Day(16)).Rows.Count);
                // whereStr is set as a SQL fragment and showStr as its label; the next query uses
                // both.
                f.whereStr = "and (item_id = 12 and check_rusult > 80)";
                f.showStr = "体重 > 80";
                DataTable list = Query(f, Menu.Day(16));
                Assert.Single(list.Rows);
                Assert.Equal("结果乙", list.Rows[0]["姓名"]);
                Assert.Equal("条件：体重 > 80", Desk.Get<DevExpress.XtraEditors.LabelControl>(f, "lblCondition").Text);
            }
        }
    }
}
