/*
 * Drives the back office's finance parameter screens against the database. One test reaches the
 * pay-mode list through the main window's private navigation handler and adds a mode through the
 * entry form that the list raises. The other seeds two fee types, one marked as not deletable, and
 * deletes both through the fee-type grid. Names and ids come from Oracle sequences, so each run
 * works on rows of its own. Each test removes the rows it leaves behind.
 */
using System.Reflection;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.Dictionaries;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Xunit;

namespace CheckUpManager5.Tests.Billing
{
    /// <summary>The finance parameters (支付方式, 缴费类型) as the back office opens them.</summary>
    public class FinanceParameterTests
    {
        readonly QueryBF q = new QueryBF();

        [Fact]
        public void APayModeIsAddedFromTheBackOffice()
        {
            // The sequence value makes the name new on each run, so the count of exactly 1 below
            // cannot match a row left by an earlier run.
            string name = "支票" + q.GetInt("select seq_sf_pay_mode.nextval from dual");
            FrmBackManagerMain main = new FrmBackManagerMain(Dialogs.Admin());
            // The handler is given forms as they come up. On FinanceParameter it clicks add and
            // returns, so the name is not looked for there. On the form that add raises, it types
            // the name and presses 保存.
            using (new Dialogs(f =>
            {
                if (f is FinanceParameter)
                {
                    Dialogs.Call(f, "barPay_Type_Add_ItemClick");
                    return;
                }
                Dialogs.Find<TextEdit>(f, "PAY_MODE_NAME").Text = name;
                Dialogs.Press(f, "保存");
            }))
            {
                // The link handler is non-public, so it is invoked by reflection, with the main
                // window's own nav item as sender, as a click would pass it.
                MethodInfo m = typeof(FrmBackManagerMain).GetMethod("navBar_Pay_Type_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic);
                m.Invoke(main, new object[] { Dialogs.Field<NavBarItem>(main, "navBar_Pay_Type"), null });
            }
            Assert.Equal(1, q.GetInt("select count(*) from sf_pay_mode where pay_mode_name = ?", name));
            q.execSql("delete from sf_pay_mode where pay_mode_name = ?", name);
            main.Close();
        }

        [Fact]
        public void AFeeTypeThatMayNotBeDeletedStaysTheOthersGo()
        {
            int kept = q.GetInt("select seq_sf_pay_type.nextval from dual");
            int gone = q.GetInt("select seq_sf_pay_type.nextval from dual");
            // can_del 0 marks the row the form must refuse to delete; can_del 1 marks the one it
            // may delete.
            q.execSql("insert into sf_pay_type (pay_type_id, pay_type_name, place, can_del) values (?, ?, 90, 0)", kept, "保留" + kept);
            q.execSql("insert into sf_pay_type (pay_type_id, pay_type_name, place, can_del) values (?, ?, 91, 1)", gone, "删除" + gone);
            FinanceParameter frm = new FinanceParameter(Dialogs.Admin());
            frm.SetXtraTabPageShow(1);
            frm.SetDataSource_Capture_Type(new Sf_pay_typeBF().GetAll());
            frm.Show();
            GridView view = Dialogs.Field<GridView>(frm, "grv_Capture_Type");

            Dialogs.Focus(view, "PAY_TYPE_ID", kept);
            // The confirmation is answered Yes, yet the kept row must still be refused with
            // 该记录不能删除 among the messages collected.
            using (Dialogs boxes = new Dialogs(f => { }, DialogResult.Yes))
            {
                Dialogs.Call(frm, "barCapture_Type_Delete_ItemClick");
                Assert.Contains("该记录不能删除", boxes.All);
            }
            Dialogs.Focus(view, "PAY_TYPE_ID", gone);
            using (new Dialogs(f => { }, DialogResult.Yes))
            {
                Dialogs.Call(frm, "barCapture_Type_Delete_ItemClick");
            }
            // A count of 1 means the kept row survived and the other was deleted, so only the kept
            // row is removed by hand afterwards.
            Assert.Equal(1, q.GetInt("select count(*) from sf_pay_type where pay_type_id in (?, ?)", kept, gone));
            q.execSql("delete from sf_pay_type where pay_type_id = ?", kept);
            frm.Close();
        }
    }
}
