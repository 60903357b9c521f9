/*
 * Checks the live-status form and the dashboards against rows made for the test. Today's
 * check-state form must sort four clients, one per stage, into its four tabs, and it must stay a
 * single instance while open. The group dashboard must give a top group a tile counting its own
 * and its branch's members by stage. The director's dashboard must show figures the test reads
 * beforehand from MainDashBoardBF, because these counts cover the whole shared database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraTab;
using Xunit;

namespace CheckUpManager5.Tests.Reports
{
    /// <summary>Today's check state per person, and the group and director dashboards.</summary>
    public class DashboardTests
    {
        [Fact]
        public void TodaysTabsListTheClientsByHowFarTheirCheckUpHasCome()
        {
            ReportData d = new ReportData();
            int notSigned = d.Register("未签" + d.KsId);
            int signed = d.Register("已签" + d.KsId);
            int checking = d.Register("检中" + d.KsId);
            int done = d.Register("检完" + d.KsId);
            // notSigned is never signed in. signed is signed in with no results. checking has one
            // of its two items. done has both items and returns its guide sheet.
            foreach (int r in new[] { signed, checking, done }) d.SignIn(r);
            d.Check(checking, d.ItemA, "120/80");
            d.Check(done, d.ItemA, "120/80");
            d.Check(done, d.ItemB, "72");
            d.GuideBack(done);

            FrmUserCheckState_Today f = FrmUserCheckState_Today.Init_FrmUserCheckState_Today();
            // While the form is open, Init hands back the same instance.
            Assert.Same(f, FrmUserCheckState_Today.Init_FrmUserCheckState_Today());
            f.Show();
            string[] grids = { "grdBeforeCheck", "grdNotCheck", "grdChecking", "grdChecked" };
            int[] expected = { notSigned, signed, checking, done };
            XtraTabControl tabs = ReportData.Field<XtraTabControl>(f, "xtraTabControl1");
            // Page index, grid name and expected registration share one position in the arrays.
            // For example, page 2 pairs grdChecking with checking.
            for (int page = 0; page < 4; page++)
            {
                tabs.SelectedTabPageIndex = page;
                // The page-change handler is called directly with null event arguments after each
                // page is selected.
                ReportData.Call(f, "xtraTabControl1_SelectedPageChanged", tabs, null);
                DataTable list = (DataTable)ReportData.Field<GridControl>(f, grids[page]).DataSource;
                foreach (int r in expected)
                {
                    // Every client must appear on exactly one tab. On page 2, checking is found
                    // once and the other three are found zero times.
                    Assert.Equal(r == expected[page] ? 1 : 0, list.Select("reg_id = " + r).Length);
                }
            }
            f.Close();
            // Once closed, the form is no longer handed back, so Init builds a new one.
            Assert.NotSame(f, FrmUserCheckState_Today.Init_FrmUserCheckState_Today());
        }

        [Fact]
        public void TheGroupDashboardGivesATileForEachTopGroupAndItsDetails()
        {
            ReportData d = new ReportData();
            int company = d.Group("公司" + d.KsId);
            int branch = d.Group("分部" + d.KsId, company);
            int booked = d.Register("甲" + d.KsId, branch);
            // The booking is made on the branch member but must count on the top group's tile.
            d.Q.execSql("update tj_regist set arrange_id = 1 where reg_id = ?", booked);
            int finished = d.Register("乙" + d.KsId, company);
            // finished gets check_state_id 48, which the tile must count under 已检人员.
            d.Q.execSql("update tj_regist set check_state_id = 48 where reg_id = ?", finished);
            // The third member is neither booked nor moved to another state, so the tile must
            // count him under 未预约人员.
            d.Register("丙" + d.KsId, company);

            FrmMainDashBoard_Group f = new FrmMainDashBoard_Group();
            f.Show();
            ReportData.Call(f, "btnQuery_Click", f, EventArgs.Empty);
            // The tile row is found by the group name, which carries the KsId suffix.
            DataRow tile = ReportData.Rows(ReportData.Field<GridControl>(f, "gridControl1").DataSource, "团体名称", "公司" + d.KsId)[0];
            Assert.Equal(company, tile["团体编码"]);
            Assert.Equal(1, tile["已检人员"]);
            Assert.Equal(1, tile["已预约人员"]);
            Assert.Equal(1, tile["未预约人员"]);

            // The tile's row index in the data table serves as the TileViewItem handle for the
            // double click.
            int handle = ((DataTable)ReportData.Field<GridControl>(f, "gridControl1").DataSource).Rows.IndexOf(tile);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                ReportData.Call(f, "tileView1_ItemDoubleClick", f, new TileViewItemClickEventArgs(new TileViewItem(handle)));
                Assert.Contains("团检明细 - 公司" + d.KsId, boxes.All);
            }
            f.Close();
        }

        [Fact]
        public void TheDirectorsDashboardCountsCheckInsMoneyBookingsAndWorkloads()
        {
            ReportData d = new ReportData();
            int group = d.Group("公司" + d.KsId);
            int person = d.Register("丁" + d.KsId);
            int member = d.Register("戊" + d.KsId, group);
            d.SignIn(person);
            d.SignIn(member);
            d.Check(person, d.ItemA, "120/80");
            int pay = d.Q.GetInt("select seq_sf_check_pay.nextval from dual");
            // A fully paid 50 for person, with one payment detail, gives the dashboard money to
            // count.
            d.Q.execSql("insert into sf_check_pay (check_pay_id, reg_id, should_pay, pay_price, is_pay_all) values (?, ?, 50, 50, 1)", pay, person);
            d.Q.execSql("insert into sf_pay_detail (pay_detail_id, check_pay_id, pay_mode_id, pay_money, create_time) values (seq_sf_pay_detail.nextval, ?, 1, 50, sysdate)", pay);
            int arrange = d.Q.GetInt("select seq_tj_arrange.nextval from dual");
            d.Q.execSql("insert into tj_arrange (arrange_id, state_time) values (?, sysdate + interval 1 day)", arrange);
            // An arrangement dated tomorrow, tied to member, is the booking that
            // GetBookingCount_Down must see for tomorrow.
            d.Q.execSql("update tj_regist set arrange_id = ? where reg_id = ?", arrange, member);

            CheckUpBF.MainDashBoardBF bf = new CheckUpBF.MainDashBoardBF();
            string today = DateTime.Now.ToString("yyyy-MM-dd"), tomorrow = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd");
            // Other data in the database also falls on these dates, so the labels are compared
            // with these computed counts rather than with fixed numbers.
            int checkIns = bf.GetCheckInCount(today, today), groupCheckIns = bf.GetCheckInCount_Group(today, today);
            int bookings = bf.GetBookingCount_Down(tomorrow, tomorrow);

            FrmMainDashBoard2 f = new FrmMainDashBoard2();
            f.Show();
            // The message queue is pumped for up to 100 rounds of 50 ms (about 5 s) until the form
            // has controls and all three grids have a data source, so the assertions never read an
            // empty grid.
            for (int i = 0; i < 100 && (f.Controls.Count == 0 || ReportData.Field<GridControl>(f, "grdKsWorkNum").DataSource == null
                || ReportData.Field<GridControl>(f, "grdKs_YuYue").DataSource == null || ReportData.Field<GridControl>(f, "grdPerson").DataSource == null); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Assert.Equal(checkIns.ToString(), ReportData.Field<Control>(f, "lab_djCount").Text);
            // Personal check-ins are the total minus the group ones.
            Assert.Equal((checkIns - groupCheckIns).ToString(), ReportData.Field<Control>(f, "labCheckIn_Person").Text);
            // person signs in as an individual and member as a group member, so each side must
            // count at least one.
            Assert.True(groupCheckIns >= 1 && checkIns - groupCheckIns >= 1);
            Assert.Equal(bookings.ToString(), ReportData.Field<Control>(f, "lab_bookingCount").Text);
            Assert.Single(ReportData.Rows(ReportData.Field<GridControl>(f, "grdKs_YuYue").DataSource, "KSNAME", d.KsName));
            DataRow work = ReportData.Rows(ReportData.Field<GridControl>(f, "grdKsWorkNum").DataSource, "科室名称", d.KsName)[0];
            // Only person has a result in the new department, so the department's workload is 1
            // both for today and for this year.
            Assert.Equal(1, work["体检量(今日)"]);
            Assert.Equal(1, work["体检量(今年)"]);
            // The row is keyed by the combo name that Register passes when booking.
            DataRow money = ReportData.Rows(ReportData.Field<GridControl>(f, "grdPerson").DataSource, "体检套餐", d.KsName + "套餐")[0];
            Assert.Equal(1, money["体检人次"]);
            f.Close();
        }
    }
}
