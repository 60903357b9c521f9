/*
 * Tests the meal step by scanning barcodes into the dining form, as FrmCheckTests does for
 * sign-in. Open shows the form and clears its confirm option, so a scan records the meal at once.
 * Scan sets the code box and presses Enter. The tests check four things. A meal writes a timing
 * row, the dining time and a process step, once only. A second scan is refused in the same form
 * and in a new one. A tube not yet drawn stops the meal when the question is answered No. A
 * registration whose check_state_id is changed is refused.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using Xunit;

namespace CheckUpManager5.Tests.FrontDeskServices
{
    /// <summary>用餐 as the main window opens it (item 13).</summary>
    public class FrmDinnerTests
    {
        readonly QueryBF q = new QueryBF();

        static FrmDinner Open()
        {
            FrmDinner f = FrmDinner.InitFrmDinner(Desk.Worker(), "");
            f.Show();
            Application.DoEvents();
            Desk.Get<CheckEdit>(f, "cheConfirm").Checked = false;
            return f;
        }

        static void Scan(FrmDinner f, string barcode)
        {
            Desk.Get<TextEdit>(f, "txtTjCode").Text = barcode;
            Desk.Enter(f, "txtTjCode_KeyDown");
        }

        [Fact]
        public void RecordsTheMealOnceAndTheStep()
        {
            string barcode = Desk.Register("用餐甲");
            int regId = Desk.RegId(barcode);
            using (FrmDinner f = Open())
            using (var boxes = new MessageBoxes())
            {
                Scan(f, barcode);
                // Each meal adds one tj_reg_time row with check_state_id 46. The last assertion
                // counts the same rows to show that neither refused scan added one.
                Assert.Equal(1, q.GetInt("select count(*) from tj_reg_time where reg_id = ? and check_state_id = 46", regId));
                Assert.Equal(1, q.GetInt("select count(*) from tj_regist where reg_id = ? and dining_time is not null", regId));
                Assert.Equal(1, q.GetInt("select count(*) from tj_process_record where reg_id = ? and node_name = '用餐'", regId));
                // The scanned client must be the first row of the form's list.
                Assert.Equal(barcode, ((DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdCheckList").DataSource).Rows[0]["barCode"]);
                Scan(f, barcode);
                Assert.Contains("此体检号已经用餐过，不能重新用餐", boxes.All);
            }
            // A fresh form repeats the scan, so the refusal cannot rest only on the first form's
            // own state.
            using (FrmDinner f = Open())
            using (var boxes = new MessageBoxes())
            {
                Scan(f, barcode);
                Assert.Contains("此体检号已经用餐过，不能重新用餐", boxes.All);
            }
            Assert.Equal(1, q.GetInt("select count(*) from tj_reg_time where reg_id = ? and check_state_id = 46", regId));
        }

        [Fact]
        public void ATubeNotDrawnBeforeTheMealIsAskedAbout()
        {
            string barcode = Desk.Register("用餐乙");
            int regId = Desk.RegId(barcode);
            // A new tube group with is_after_eat 0 gets one LIS barcode for this registration
            // before the scan.
            int group = q.GetInt("select seq_cx_bar_group.nextval from dual");
            q.execSql("insert into cx_bar_group (bar_gr_id, bar_gr_name, is_after_eat) values (?, '空腹血糖', 0)", group);
            q.execSql("insert into cx_lis_barcode (lis_barcode, reg_id, bar_gr_id, create_time) values (?, ?, ?, sysdate)", "L" + regId + group, regId, group);
            using (FrmDinner f = Open())
            using (var boxes = new MessageBoxes(DialogResult.No))
            {
                // The boxes scope answers No to the question about the tube, so no tj_reg_time row
                // with 46 may be written.
                Scan(f, barcode);
                Assert.Contains("你还有餐前项目未检查", boxes.All);
            }
            Assert.Equal(0, q.GetInt("select count(*) from tj_reg_time where reg_id = ? and check_state_id = 46", regId));
        }

        [Fact]
        public void ABookingIsNotRegistered()
        {
            string barcode = Desk.Register("用餐丙");
            // With check_state_id set to 22, the scan must give the message that the client is not
            // registered.
            q.execSql("update tj_regist set check_state_id = 22 where barcode = ?", barcode);
            using (FrmDinner f = Open())
            using (var boxes = new MessageBoxes())
            {
                Scan(f, barcode);
                Assert.Contains("此客户信息没有登记", boxes.All);
            }
        }
    }
}
