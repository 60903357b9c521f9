/*
 * Exercises the make-up exam scheduling window through its private handlers and checks the
 * ex_supply table after each step. Open types a barcode and simulates Enter so the window loads
 * the registration, and every test then works on that loaded state. The tests cover a first save
 * followed by a modify that moves the one row's date, an unknown barcode, and a second save when a
 * row already exists.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using Xunit;

namespace CheckUpManager5.Tests.FrontDeskServices
{
    /// <summary>补检安排 as the main window opens it (item 16).</summary>
    public class FrmSupplyTests
    {
        /// <summary>
        /// Reads ex_supply directly, bypassing the form, so each assertion sees what was actually
        /// written.
        /// </summary>
        readonly QueryBF q = new QueryBF();

        static FrmSupply Open(string barcode)
        {
            FrmSupply f = new FrmSupply(Desk.Worker().Worker_id);
            f.Show();
            Get(f, "txtBarCode").Text = barcode;
            // Simulating Enter runs the barcode lookup that the later OK and Modify handlers
            // depend on.
            Desk.Enter(f, "txtBarCode_KeyDown");
            return f;
        }

        static Control Get(FrmSupply f, string name)
        {
            return Desk.Get<Control>(f, name);
        }

        [Fact]
        public void PutsAClientOnTheMakeUpListAndMovesHisDay()
        {
            string barcode = Desk.Register("补检甲");
            int regId = Desk.RegId(barcode);
            using (FrmSupply f = Open(barcode))
            {
                Desk.Get<DevExpress.XtraEditors.DateEdit>(f, "dateStartCheck").DateTime = DateTime.Today.AddDays(3);
                Desk.Call(f, "btnOK_Click");
                // Dates are compared as yyyy-MM-dd strings, so only the day counts: Today+3 must
                // come back as supply_time's date.
                Assert.Equal(DateTime.Today.AddDays(3).ToString("yyyy-MM-dd"), q.GetScalar("select to_char(supply_time, 'yyyy-mm-dd') from ex_supply where reg_id = ?", regId));
            }
            // Reopening with the same barcode finds the saved row, so Modify is expected enabled
            // and OK disabled.
            using (FrmSupply f = Open(barcode))
            {
                Assert.True(Get(f, "btnModify").Enabled);
                Assert.False(Get(f, "btnOK").Enabled);
                Desk.Get<DevExpress.XtraEditors.DateEdit>(f, "dateStartCheck").DateTime = DateTime.Today.AddDays(5);
                Desk.Call(f, "btnModify_Click");
                // Modify updates in place: the count stays at one while the date moves to Today+5,
                // and the grid lists that single row.
                Assert.Equal(1, q.GetInt("select count(*) from ex_supply where reg_id = ?", regId));
                Assert.Equal(DateTime.Today.AddDays(5).ToString("yyyy-MM-dd"), q.GetScalar("select to_char(supply_time, 'yyyy-mm-dd') from ex_supply where reg_id = ?", regId));
                Assert.Equal(1, ((DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdIll").DataSource).Rows.Count);
            }
        }

        [Fact]
        public void RefusesABarcodeWithoutRegistration()
        {
            using (var boxes = new MessageBoxes())
            using (FrmSupply f = Open("NOSUCH" + DateTime.Now.Ticks))
            {
                Assert.Contains("该检查序号没有登记信息", boxes.All);
                Desk.Call(f, "btnOK_Click");
                // Pressing OK after the refusal must not write a row under reg_id -1.
                Assert.Equal(0, q.GetInt("select count(*) from ex_supply where reg_id = -1"));
            }
        }

        [Fact]
        public void ASecondEntryIsAskedForAndNoShowsTheFirst()
        {
            string barcode = Desk.Register("补检乙");
            int regId = Desk.RegId(barcode);
            // Seeds an existing ex_supply row directly so the form's OK path meets a client that
            // already has one.
            q.execSql("insert into ex_supply (supply_id, reg_id, supply_time, create_by, create_time) values (seq_ex_supply.nextval, ?, sysdate, 1, sysdate)", regId);
            using (FrmSupply f = new FrmSupply(Desk.Worker().Worker_id))
            {
                f.Show();
                Get(f, "txtBarCode").Text = barcode;
                Desk.Call(f, "txtBarCode_KeyDown", f, new KeyEventArgs(Keys.Enter));
                // The question about the existing record is answered No, so the count must stay at
                // one and Modify stays enabled.
                using (var boxes = new MessageBoxes(DialogResult.No))
                {
                    Desk.Call(f, "btnOK_Click");
                    Assert.Contains("此人已有记录", boxes.All);
                }
                Assert.Equal(1, q.GetInt("select count(*) from ex_supply where reg_id = ?", regId));
                Assert.True(Get(f, "btnModify").Enabled);
            }
        }
    }
}
