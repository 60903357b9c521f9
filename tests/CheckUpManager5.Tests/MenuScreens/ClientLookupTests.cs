/*
 * Shows each lookup screen, fills its editor, calls the editor's KeyDown handler through
 * Desk.Enter and reads the DataTable bound to grdList. Registrations come from Menu on fixed days
 * and from Desk. The history test joins two registrations under one cid, and the department test
 * mixes checked and unchecked items for one client.
 */
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using Xunit;

namespace CheckUpManager5.Tests.MenuScreens
{
    /// <summary>历史体检查询, 体检号日志查询 and 科室检查状态 as the main window opens them (items 31, 61, barAnyKsCheckState).</summary>
    public class ClientLookupTests
    {
        /// <summary>
        /// Returns the grid's DataSource, which stays null when the input is refused, as the
        /// empty-barcode test expects.
        /// </summary>
        static DataTable Look(Form f, string editor, string text)
        {
            f.Show();
            Desk.Get<Control>(f, editor).Text = text;
            Desk.Enter(f, editor + "_KeyDown");
            return (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdList").DataSource;
        }

        [Fact]
        public void FindAClientsCheckUpsByABarcodeOfHis()
        {
            int first = Menu.Register("历史甲", Menu.Day(12));
            int cid = new QueryBF().GetInt("select cid from tj_regist where reg_id = ?", first);
            int second = FrontDeskServices.Desk.RegId(FrontDeskServices.Desk.Register("历史甲"));
            // Putting the second registration under the first one's cid makes both the same
            // client's check-ups; the second must come first in the list.
            new QueryBF().execSql("update tj_regist set cid = ? where reg_id = ?", cid, second);
            using (var f = new FrmAnyHistory())
            {
                DataTable list = Look(f, "txtClient", Menu.Barcode(first));
                Assert.Equal(2, list.Rows.Count);
                Assert.Equal(Menu.Barcode(second), list.Rows[0]["体检号"]);
            }
        }

        [Fact]
        public void AnEmptyBarcodeIsRefused()
        {
            using (var boxes = new MessageBoxes())
            using (var f = new FrmQueryLogByBarcode())
            {
                // A single space counts as an empty barcode: no list is bound, and the prompt is
                // shown.
                Assert.Null(Look(f, "txtBarcode", " "));
                Assert.Contains("请输入体检号", boxes.All);
            }
        }

        [Fact]
        public void FindTheLogLinesOfABarcode()
        {
            string barcode = Menu.Barcode(Menu.Register("日志甲", Menu.Day(13)));
            // The barcode sits inside the log line's after-content text, which the search must
            // match.
            new QueryBF().execSql("insert into jb_log (log_id, log_type_id, worker_name, content_before_operate, content_after_operate, create_time)"
                + " values (seq_jb_log.nextval, 1, 'admin', '', ?, sysdate)", "登记：" + barcode + "，日志甲");
            using (var f = new FrmQueryLogByBarcode())
            {
                DataTable list = Look(f, "txtBarcode", barcode);
                Assert.Single(list.Rows);
                Assert.Contains(barcode, list.Rows[0]["操作后内容"].ToString());
            }
        }

        [Fact]
        public void ShowHowFarEachDepartmentIsWithAClient()
        {
            int reg = Menu.Register("科室状态甲", Menu.Day(14));
            Menu.Item(reg, 11, Menu.Day(14));
            // A null check time leaves item 12 unchecked beside the checked items 11 and 21.
            Menu.Item(reg, 12, null);
            Menu.Item(reg, 21, Menu.Day(14));
            using (var f = new FrmQueryKsNum())
            {
                DataTable list = Look(f, "txtBarcode", Menu.Barcode(reg));
                Assert.Equal("部分已检", Menu.Row(list, "科室", "一般检查")["状态"]);
                Assert.Equal("已检", Menu.Row(list, "科室", "内科")["状态"]);
            }
        }
    }
}
