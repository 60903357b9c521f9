/*
 * Checks three settings screens: frmCreate saves an item's formula and replaces it on a second
 * save, FrmZhiYeSet opens the dictionary workshop for its category, and FrmMainDashBoard shows the
 * day's figures. Each test reads the result back from the table, from the business object or from
 * the dialog the screen opened.
 */
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using Xunit;

namespace CheckUpManager5.Tests.MenuScreens
{
    /// <summary>项目关联关系, 职业参数设置 and 体检看板 as the main window opens them (items 78, 73, barLargeButton_MainDashBorad).</summary>
    public class SettingsTests
    {
        readonly QueryBF q = new QueryBF();

        static DataTable Grid(Form f)
        {
            return (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdList").DataSource;
        }

        [Fact]
        public void SetsAnItemsFormulaAndChangesIt()
        {
            // The form comes from its Init method, not a constructor.
            frmCreate f = frmCreate.Init_frmCreate(Desk.Worker());
            using (f)
            {
                f.Show();
                Desk.Get<DevExpress.XtraEditors.LookUpEdit>(f, "lkpItem").EditValue = 32;
                Desk.Get<Control>(f, "txtExpression").Text = "[31:白细胞]*2";
                Desk.Call(f, "btnSave_Click");
                // The list shown again focuses its first formula, which may be another item's.
                Desk.Get<DevExpress.XtraEditors.LookUpEdit>(f, "lkpItem").EditValue = 32;
                Desk.Get<Control>(f, "txtExpression").Text = "[31:白细胞]*3";
                Desk.Call(f, "btnSave_Click");
                // The second save replaced the formula instead of adding a second row, as the
                // count of 1 shows.
                Assert.Equal("[31:白细胞]*3", q.GetScalar("select expressions from xm_item_expressions where item_id = 32"));
                Assert.Equal(1, q.GetInt("select count(*) from xm_item_expressions where item_id = 32"));
                // The business object's list gives the same formula the form saved.
                Assert.Contains(new CheckUpBF.Tj_check_itemBF().GetItemExpressionsList().Select("ITEM_ID = 32"), r => r["EXPRESSIONS"].ToString() == "[31:白细胞]*3");
            }
        }

        [Fact]
        public void OpensTheWorkshopsOfTheOccupationalDictionaries()
        {
            int opened = 0;
            using (var f = new FrmZhiYeSet())
            using (new MessageBoxes().On<Frm_WZ_ZDB>(d =>
            {
                opened = Desk.Get<int>(d, "zdflbId");
                d.Close();
            }))
            {
                f.Show();
                Desk.Call(f, "btnWorkshop_Click");
            }
            Assert.Equal(10002, opened);
        }

        [Fact]
        public void ShowsTheDaysFigures()
        {
            int reg = Menu.Register("看板甲", System.DateTime.Now);
            q.execSql("insert into tj_check_in (tj_check_in_id, reg_id, barcode, check_in_date, use_state_id) values (seq_tj_check_in.nextval, ?, ?, sysdate, 1)", reg, Menu.Barcode(reg));
            // The business object's count for today, from and to the same yyyy-MM-dd date, is what
            // the dashboard must show as 签到人数.
            int before = new MainDashBoardBF().GetCheckInCount(System.DateTime.Today.ToString("yyyy-MM-dd"), System.DateTime.Today.ToString("yyyy-MM-dd"));
            FrmMainDashBoard f = FrmMainDashBoard.Init_FrmMainDashBoard();
            using (f)
            {
                f.Show();
                Assert.Equal((decimal)before, (decimal)Menu.Row(Grid(f), "项目", "签到人数")["数量"]);
                // At least one, since this check-in has no checked items; other tests may add more
                // today.
                Assert.True((decimal)Menu.Row(Grid(f), "项目", "已签到未检")["数量"] >= 1);
            }
        }
    }
}
