/*
 * Walks a report through the storage form against the database. A print request creates the
 * storage row. Scanning a barcode and confirming moves the report in, and handing it out records
 * who took it. The context menus undo each step. The state_id of that row is read after every
 * step: 0 after the request, 1 once stored, 3 once handed out, and back to 1 when the handout is
 * cancelled. Scan imitates a barcode reader: it types the code into an editor and sends Enter to
 * its KeyDown handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.Reports
{
    /// <summary>The store of finished reports: a printed report is requested, scanned in and handed out.</summary>
    public class ReportStorageTests
    {
        static void Scan(Form f, string editor, string handler, string barcode)
        {
            ReportData.Field<Control>(f, editor).Text = barcode;
            ReportData.Call(f, handler, f, new KeyEventArgs(Keys.Enter));
        }

        static int State(ReportData d, int regId)
        {
            return d.Q.GetInt("select state_id from tj_report_storage where reg_id = ?", regId);
        }

        [Fact]
        public void APrintedReportIsRequestedScannedInHandedOutAndTakenBack()
        {
            ReportData d = new ReportData();
            string name = "许" + d.KsId;
            int regId = d.Register(name);
            // Requesting twice must still leave a single row in state 0, so a repeated print
            // request adds no second row.
            new CheckUpBF.WZY.ReportPrintBF().UpdateUser_PrintState(regId, 2, 6);
            new CheckUpBF.WZY.ReportPrintBF().UpdateUser_PrintState(regId, 2, 6);
            Assert.Equal(1, d.Q.GetInt("select count(*) from tj_report_storage where reg_id = ? and state_id = 0", regId));

            FrmReportStorage f = new FrmReportStorage(ReportData.Admin());
            f.Show();
            ReportData.Call(f, "btnTodayReq_Click", f, EventArgs.Empty);
            Assert.Single(ReportData.Rows(ReportData.Field<GridControl>(f, "grd_tmp_in").DataSource, "登记ID", regId));

            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                // The pending list is cleared first, so only the scanned barcode is stored.
                ReportData.Call(f, "清空所有记录ToolStripMenuItem_Click", f, EventArgs.Empty);
                Scan(f, "txt_barcode_in", "txt_barcode_in_KeyDown", d.Barcode(regId));
                ReportData.Call(f, "btn_Storage_In_Click", f, EventArgs.Empty);
                Assert.Contains("入库成功！", boxes.All);
            }
            Assert.Equal(1, State(d, regId));

            ReportData.Field<CheckEdit>(f, "chk_barcode_out").Checked = true;
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                Scan(f, "txt_barcode_out", "txt_barcode_out_KeyDown", d.Barcode(regId));
                // The first confirm has no collector name or phone and is refused; filling both
                // lets the second one succeed.
                ReportData.Call(f, "btn_out_ok_Click", f, EventArgs.Empty);
                Assert.Contains("必须填写领取人和领取电话！", boxes.All);
                ReportData.Field<Control>(f, "txt_oper_out_ok").Text = "许家属";
                ReportData.Field<Control>(f, "txt_phone_out_ok").Text = "13600000000";
                ReportData.Call(f, "btn_out_ok_Click", f, EventArgs.Empty);
                Assert.Contains("领取成功！", boxes.All);
            }
            Assert.Equal(3, State(d, regId));
            Assert.Equal("许家属", d.Q.GetScalar("select get_name from tj_report_storage where reg_id = ?", regId));

            // Switching the out search from barcode to name finds the handed-out record, so its
            // handout can be cancelled.
            ReportData.Field<CheckEdit>(f, "chk_barcode_out").Checked = false;
            ReportData.Field<CheckEdit>(f, "chk_name_out").Checked = true;
            ReportData.Field<Control>(f, "txt_name_out").Text = name;
            ReportData.Call(f, "btn_out_query_Click", f, EventArgs.Empty);
            Assert.Single(((DataTable)ReportData.Field<GridControl>(f, "grd_out").DataSource).Rows);
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                ReportData.Call(f, "取消领取ToolStripMenuItem_Click", f, EventArgs.Empty);
                Assert.Contains("取消领取成功！", boxes.All);
            }
            Assert.Equal(1, State(d, regId));
            f.Close();
        }

        [Fact]
        public void AReportNotRequestedOrAlreadyInTheStoreIsRefusedAndAStoredOneCanGoBack()
        {
            ReportData d = new ReportData();
            int regId = d.Register("何" + d.KsId);
            FrmReportStorage f = new FrmReportStorage(ReportData.Admin());
            f.Show();
            using (MessageBoxes boxes = new MessageBoxes())
            {
                // A registration with no storage row is refused when scanned.
                Scan(f, "txt_barcode_in", "txt_barcode_in_KeyDown", d.Barcode(regId));
                Assert.Contains("此号码未申请入库，请检查核实！", boxes.All);
            }
            new CheckUpBF.WZY.ReportPrintBF().UpdateUser_PrintState(regId, 2, 6);
            // The state is forced to 1, so the same barcode now reads as already stored.
            d.Q.execSql("update tj_report_storage set state_id = 1 where reg_id = ?", regId);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Scan(f, "txt_barcode_in", "txt_barcode_in_KeyDown", d.Barcode(regId));
                Assert.Contains("此号码已有入库记录，请检查核实！", boxes.All);
            }

            ReportData.Field<CheckEdit>(f, "chk_barcode_out").Checked = true;
            ReportData.Field<Control>(f, "txt_barcode_out").Text = d.Barcode(regId);
            ReportData.Call(f, "btn_instorage_query_Click", f, EventArgs.Empty);
            // The first row of the out grid is selected so the cancel item acts on it, putting the
            // row back to state 0.
            ReportData.Field<GridView>(f, "grv_out").SelectRow(0);
            ReportData.Call(f, "取消入库ToolStripMenuItem_Click", f, EventArgs.Empty);
            Assert.Equal(0, State(d, regId));
            f.Close();
        }
    }
}
