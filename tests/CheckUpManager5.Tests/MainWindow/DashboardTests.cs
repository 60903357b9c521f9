/*
 * Checks the main window's dashboard against one client placed alone on a day. The constructor
 * builds the client through EntryData, signs him in, marks his blood-pressure item checked and
 * moves every related date onto that day. Open then builds a MainDashboard for worker 6 with his
 * dashboard rights and that day. One test reads the day's charts and gauges after a full refresh.
 * The other presses the workload tab's header buttons and reads the list window that opens.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CheckUpManager5.Tests.DepartmentEntry;
using DevExpress.XtraCharts;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraTab;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraTab.ViewInfo;
using Xunit;

namespace CheckUpManager5.Tests.MainWindow
{
    /// <summary>
    /// The dashboard the main window opens: the figures of its day from the database, and its tab
    /// buttons that open the lists behind them.
    /// </summary>
    public class DashboardTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a client of its own.
        /// </summary>
        readonly EntryData d = new EntryData();
        readonly string day;

        /// <summary>
        /// The day is the base day plus RegId % 3000 days: for RegId 12345 that is 345 days after
        /// the base day. Offsets run from 0 to 2999, so ids 3000 apart land on the same day.
        /// </summary>
        public DashboardTests()
        {
            // A day of the client's own, long past, so that no other registration falls on it.
            day = new DateTime(2001, 1, 1).AddDays(d.RegId % 3000).ToString("yyyy-MM-dd");
            // The client signs in and his blood pressure is checked: he is being checked (检中).
            string err = "";
            // The sign-in must report no error through err before the item is marked.
            new Tj_check_inBF().Insert(new Tj_check_inBE { Reg_id = d.RegId, Barcode = d.Barcode, Check_in_date = DateTime.Now }, ref err, 6);
            Assert.Equal("", err);
            // Only the blood-pressure item is marked checked, which makes the client 检中 rather
            // than 检完.
            d.Q.execSql("update tj_check_item set is_checked = 1, check_time = sysdate where reg_id = ? and item_id = ?", d.RegId, d.PressureId);
            // All of it happened on a day of its own.
            d.Q.execSql("update tj_regist set create_time = to_date(?, 'yyyy-mm-dd') where reg_id = ?", day, d.RegId);
            // The sign-in date is moved as well as the registration's, so both fall on the day.
            d.Q.execSql("update tj_check_in set check_in_date = to_date(?, 'yyyy-mm-dd') where reg_id = ?", day, d.RegId);
            // Only items marked checked get the day as their check time, which here is the
            // blood-pressure item alone.
            d.Q.execSql("update tj_check_item set check_time = to_date(?, 'yyyy-mm-dd') where reg_id = ? and is_checked = 1", day, d.RegId);
        }

        MainDashboard Open()
        {
            List<string> rights = new MainDashBoardBF().GetRolesByWorker_IdForWorkDashBoard_List(6);
            // Worker 6, his rights, "60" and the client's day go to the dashboard, which is shown
            // before any handler runs.
            MainDashboard dashboard = new MainDashboard(6, rights, "60", day);
            dashboard.Show();
            return dashboard;
        }

        [Fact]
        public void TheDashboardShowsItsDaysFiguresFromTheDatabase()
        {
            MainDashboard dashboard = Open();
            EntryData.Call(dashboard, "btnRefreshAll_Click", dashboard, EventArgs.Empty);
            ChartControl today = EntryData.Field<ChartControl>(dashboard, "chart_TodayData");
            // The one client counts as 检中, signed in with one item checked; 未检 and 检完 stay at 0.
            Assert.Equal("未检：0人", today.Legends[0].CustomItems[0].Text);
            Assert.Equal("检中：1人", today.Legends[0].CustomItems[1].Text);
            Assert.Equal("检完：0人", today.Legends[0].CustomItems[2].Text);
            Assert.Equal(10, EntryData.Field<GaugeControl>(dashboard, "gaugeControl_todayData").Gauges.Count);
            ChartControl work = EntryData.Field<ChartControl>(dashboard, "chartControl_todayWorkData");
            Assert.Equal(d.KsName, work.Series[0].Points[0].Argument);
            // The workload chart's first point is the client's department, with a value of 1.
            Assert.Equal(1, work.Series[0].Points[0].Values[0]);
            dashboard.Hide();
        }

        [Fact]
        public void TheWorkloadTabButtonOpensTheDepartmentsList()
        {
            MainDashboard dashboard = Open();
            XtraTabControl tab = EntryData.Field<XtraTabControl>(dashboard, "xtraTab_todayWorkData");
            // The third header button is pressed first, before anything waits for a list window;
            // its result is not checked.
            EntryData.Call(dashboard, "xtraTab_todayWorkData_CustomHeaderButtonClick", tab,
                new CustomHeaderButtonEventArgs((CustomHeaderButton)tab.CustomHeaderButtons[2], tab.SelectedTabPage));
            string title = null, department = null;
            // On<MainDashNext> takes the window as it opens, reads its title and the first row's
            // KSNAME, then closes it.
            using (MessageBoxes boxes = new MessageBoxes().On<MainDashNext>(next =>
            {
                title = next.Text;
                department = EntryData.Field<DevExpress.XtraGrid.Views.Grid.GridView>(next, "grvCommon").GetRowCellValue(0, "KSNAME").ToString();
                next.Close();
            }))
            {
                EntryData.Call(dashboard, "xtraTab_todayWorkData_CustomHeaderButtonClick", tab,
                    new CustomHeaderButtonEventArgs((CustomHeaderButton)tab.CustomHeaderButtons[0], tab.SelectedTabPage));
            }
            Assert.Equal("今日科室工作量", title);
            Assert.Equal(d.KsName, department);
            dashboard.Hide();
        }
    }
}
