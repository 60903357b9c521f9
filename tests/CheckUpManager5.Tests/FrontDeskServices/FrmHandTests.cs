/*
 * Tests hand-over records. Each test chooses a hand-over type in lookUpType, types a barcode and
 * presses the hand button. Open selects the type by its id before any scan, so each form records
 * only that type. The tests check four things. Each type is recorded once per registration. A type
 * is accepted only after the type before it. An unregistered barcode is refused. A row of today's
 * list can be made void from its menu.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.FrontDeskServices
{
    /// <summary>交接记录 as the main window opens it (item 14).</summary>
    public class FrmHandTests
    {
        readonly QueryBF q = new QueryBF();

        static FrmHand Open(int handTypeId)
        {
            FrmHand f = new FrmHand(Desk.Worker().Worker_id);
            f.Show();
            Application.DoEvents();
            Desk.Get<LookUpEdit>(f, "lookUpType").EditValue = handTypeId;
            return f;
        }

        static void Scan(FrmHand f, string barcode)
        {
            Desk.Get<TextEdit>(f, "txtBarCode").Text = barcode;
            Desk.Call(f, "btnHand_Click");
        }

        [Fact]
        public void HandsThePapersOverStepByStepOnceEach()
        {
            string barcode = Desk.Register("交接丙");
            int regId = Desk.RegId(barcode);
            using (var boxes = new MessageBoxes())
            {
                // Type 1 is scanned twice. The second scan must be refused, which leaves one row
                // of that type.
                using (FrmHand f = Open(1))
                {
                    Scan(f, barcode);
                    // Once the hand-over is made, the grid's table must list the barcode under
                    // 预约单号.
                    Assert.Contains(barcode, string.Join(",", Array.ConvertAll(((DataTable)Desk.Get<GridView>(f, "grvHand").GridControl.DataSource).Select(), r => r["预约单号"].ToString())));
                    Scan(f, barcode);
                }
                // Type 2 is accepted now that a type 1 row exists for the registration.
                using (FrmHand f = Open(2))
                {
                    Scan(f, barcode);
                }
                // The duplicate message comes from the second type 1 scan.
                Assert.Contains("该客户已存在此类型的记录", boxes.All);
            }
            Assert.Equal(1, q.GetInt("select count(*) from ex_hand where reg_id = ? and hand_type_id = 1", regId));
            Assert.Equal(1, q.GetInt("select count(*) from ex_hand where reg_id = ? and hand_type_id = 2", regId));
        }

        [Fact]
        public void AStepWaitsForTheStepBefore()
        {
            string barcode = Desk.Register("交接甲");
            using (var boxes = new MessageBoxes())
            using (FrmHand f = Open(2))
            {
                // Type 2 without type 1 is refused with a message naming the earlier step.
                Scan(f, barcode);
                Assert.Contains("导检台交接", boxes.All);
            }
            Assert.Equal(0, q.GetInt("select count(*) from ex_hand where reg_id = ?", Desk.RegId(barcode)));
        }

        [Fact]
        public void RefusesABarcodeWithoutRegistration()
        {
            using (var boxes = new MessageBoxes())
            using (FrmHand f = Open(1))
            {
                Scan(f, "NOSUCH" + DateTime.Now.Ticks);
                Assert.Contains("该预约单号没有登记信息", boxes.All);
            }
        }

        [Fact]
        public void TodaysHandOversListAndOneIsMadeVoid()
        {
            string barcode = Desk.Register("交接乙");
            int regId = Desk.RegId(barcode);
            string msg = "";
            // The hand-over is inserted through Ex_handBF with Hand_state 1, so the form lists it
            // when it opens. An empty msg shows that the insert reported no error.
            new Ex_handBF().Insert(new CheckUpBE.Ex_handBE { Reg_id = regId, Hand_type_id = 1, Hand_state = 1, Create_by = Desk.Worker().Worker_id }, ref msg, Desk.Worker().Worker_id);
            Assert.Equal("", msg);
            using (FrmHand f = Open(1))
            {
                GridView grv = Desk.Get<GridView>(f, "grvHand");
                DataTable dt = (DataTable)grv.GridControl.DataSource;
                // The row is found by barcode, since other hand-overs may be listed too.
                int row = Array.FindIndex(dt.Select(), r => r["预约单号"].ToString() == barcode);
                Assert.True(row >= 0);
                Assert.Equal("有效", dt.Rows[row]["交接状态"].ToString());
                // The data row index is turned into a grid row handle before the row is focused,
                // because the menu item is called on the focused row.
                grv.FocusedRowHandle = grv.GetRowHandle(row);
                Desk.Call(f, "失效ToolStripMenuItem_Click");
                // Making it void sets hand_state to 0.
                Assert.Equal(0, q.GetInt("select hand_state from ex_hand where reg_id = ?", regId));
            }
        }
    }
}
