/*
 * Drives two report forms against the live database through rows made for the test. The first test
 * gives one client two registrations and expects the archive form to list both, also after a
 * search by one of the barcodes. The second test registers a client and expects the
 * report-printing list to contain that registration once. Form grids and handlers are private, so
 * both tests reach them by name through ReportData.Field and ReportData.Call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Xunit;

namespace CheckUpManager5.Tests.Reports
{
    /// <summary>A client's archive of check-ups, and the report-printing list read from the program's database.</summary>
    public class ArchiveTests
    {
        [Fact]
        public void TheArchiveListsAClientsCheckUpsByHisNumberOrABarcode()
        {
            ReportData d = new ReportData();
            int first = d.Register("彭" + d.KsId);
            // The client id is read back from the first registration so that the second can be
            // attached to the same client.
            int cid = d.Q.GetInt("select cid from tj_regist where reg_id = ?", first);
            int second = d.Q.GetInt("select seq_tj_regist.nextval from dual");
            // The second registration is inserted directly, with its own barcode "A" plus its id.
            // Register opened a fresh account, so the client ends up with exactly these two
            // registrations.
            d.Q.execSql("insert into tj_regist (reg_id, cid, barcode, check_state_id, create_time) values (?, ?, ?, 23, sysdate)", second, cid, "A" + second);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                FrmDangan f = new FrmDangan(cid);
                f.Show();
                // Two rows: the registration made by Register and the one inserted by hand.
                Assert.Equal(2, ((DataTable)ReportData.Field<GridControl>(f, "gridControl21").DataSource).Rows.Count);
                ReportData.Field<Control>(f, "txtBarCode").Text = "A" + second;
                // Pressing Enter in the barcode box runs the barcode search. The second
                // registration's barcode still leads to the same client, so the count stays at 2.
                ReportData.Call(f, "txtBarCode_KeyDown", f, new KeyEventArgs(Keys.Enter));
                Assert.Equal(2, ((DataTable)ReportData.Field<GridControl>(f, "gridControl21").DataSource).Rows.Count);
                f.Close();
            }
        }

        [Fact]
        public void TheReportPrintingListReadsTheRegistrationsOfTheProgramsDatabase()
        {
            ReportData d = new ReportData();
            int regId = d.Register("傅" + d.KsId);
            FrmReportPrint2 f = new FrmReportPrint2();
            f.Show();
            ReportData.Call(f, "button1_Click", f, EventArgs.Empty);
            DataTable list = (DataTable)ReportData.Field<GridControl>(f, "gridControl2").DataSource;
            // The u_id column of this grid is matched against the registration id, and it must
            // appear exactly once.
            Assert.Single(list.Select("u_id = " + regId));
            f.Close();
        }
    }
}
