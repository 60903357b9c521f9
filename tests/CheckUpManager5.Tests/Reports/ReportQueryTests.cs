/*
 * Drives the report query forms and the report templates against a live database. Each test
 * registers a client through ReportData and records results. It then either works a form through
 * its private controls and handlers, or renders a template to text. ReportText fills a template
 * the way the print path does and exports it as RTF. Rtf encodes expected text the same way the
 * export does, so assertions can look for plain strings inside the exported file. The form tests
 * end at the box about the expired licence.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Xunit;

namespace CheckUpManager5.Tests.Reports
{
    /// <summary>The report queries: finding check-ups, and the report their preview and print fill.</summary>
    public class ReportQueryTests
    {
        /// <summary>The report of the registration as the preview and print jobs fill it after the licence check (with the tables more, where given), exported as text.</summary>
        internal static string ReportText(int templateId, int regId, int cid, DataSet more = null)
        {
            // The one-row table stands for the registration the jobs receive; every value goes in
            // as a string, with reportType fixed at "6".
            DataTable regs = new DataTable();
            regs.Columns.Add("cid", typeof(string));
            regs.Columns.Add("regid", typeof(string));
            regs.Columns.Add("reportType", typeof(string));
            regs.Rows.Add(cid.ToString(), regId.ToString(), "6");
            // Template 153 takes its data from Tj_Zyd_InfoBF's table builder; any other id is
            // filled from Tj_Report_TJ_ZJ.
            DataSet ds = templateId == 153 ? new CheckUpBF.Tj_Zyd_InfoBF(regs, 1, false).CreateNameBQDataTable() : new CheckUpBF.Tj_Report_TJ_ZJ(regs, 1, 1).CreateTjZjTable();
            // Backslashes in the stored path become the platform separator, so the template file
            // can be found on any system.
            string url = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(templateId).Replace('\\', Path.DirectorySeparatorChar);
            // A fresh GUID name keeps separate calls from writing to the same temp file.
            string rtf = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".doc");
            using (FastReport.Report report = new FastReport.Report())
            {
                // The base directory loses its trailing separator and the template path is
                // appended by plain concatenation, so the separator between them has to come from
                // the stored path.
                report.Load(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + url);
                foreach (DataTable table in ds.Tables)
                {
                    report.RegisterData(table, table.TableName);
                }
                // With more null nothing extra is registered; otherwise its tables go in after the
                // base ones.
                foreach (DataTable table in (more ?? new DataSet()).Tables)
                {
                    report.RegisterData(table, table.TableName);
                }
                report.Export(new FastReport.Export.RichText.RTFExport(), rtf);
            }
            return File.ReadAllText(rtf);
        }

        internal static string Rtf(string text)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in text)
            {
                sb.Append(c < 128 ? c.ToString() : "\\u" + (short)c + "?");
            }
            return sb.ToString();
        }

        [Fact]
        public void TheReducedQueryFindsAClientByHisNumberAndNameAndItsPreviewStopsAtTheLicence()
        {
            ReportData d = new ReportData();
            string name = "秦" + d.KsId;
            int regId = d.Register(name);
            d.Check(regId, d.ItemA, "120/80");
            FrmReportQueryQX f = new FrmReportQueryQX(ReportData.Admin());
            // Showing the form must raise no box at all before any query runs.
            using (MessageBoxes early = new MessageBoxes())
            {
                f.Show();
                Assert.Equal("", early.All);
            }
            // The client number is read back from tj_regist so the query matches on number and
            // name together; Enter in the name box runs it.
            ReportData.Field<Control>(f, "txtCCode").Text = d.Q.GetScalar("select cid from tj_regist where reg_id = ?", regId);
            ReportData.Field<Control>(f, "txtName").Text = name;
            ReportData.Call(f, "txtName_KeyDown", f, new KeyEventArgs(Keys.Enter));
            DataTable list = (DataTable)ReportData.Field<GridControl>(f, "gridControl1").DataSource;
            Assert.Single(list.Rows);
            Assert.Equal("检中", list.Rows[0]["体检状态"]);
            // The column name includes the single quotes, as the query names it.
            Assert.Equal("1", list.Rows[0]["'序号'"]);
            Assert.Equal(true, list.Rows[0]["FLAG"]);

            using (MessageBoxes boxes = new MessageBoxes())
            {
                ReportData.Call(f, "btnView_Click", f, EventArgs.Empty);
                Assert.Contains("本软件使用期限已到期", boxes.All);
            }
            f.Close();
        }

        [Fact]
        public void TheReportAndItsCoverHoldTheClientHisResultsAndHisDiagnosis()
        {
            ReportData d = new ReportData();
            string name = "尤" + d.KsId;
            int regId = d.Register(name);
            d.Check(regId, d.ItemA, "150/95");
            d.MainCheck(regId, "血压偏高", "高血压" + d.KsId);
            int cid = d.Q.GetInt("select cid from tj_regist where reg_id = ?", regId);

            // Expected text passes through Rtf because the export escapes every non-ASCII
            // character; templates 26, 103, 153 and 200 are each rendered separately.
            string report = ReportText(26, regId, cid);
            Assert.Contains(Rtf("姓名：" + name), report);
            Assert.Contains(Rtf("150/95"), report);
            Assert.Contains(Rtf("高血压" + d.KsId), report);
            Assert.Contains(Rtf("综述：血压偏高"), report);
            Assert.Contains(Rtf("姓  名：" + name), ReportText(103, regId, cid));
            Assert.Contains(Rtf("体检号：" + d.Barcode(regId)), ReportText(153, regId, cid));
            string entry = ReportText(200, regId, cid);
            Assert.Contains(Rtf("入职体检报告"), entry);
            Assert.Contains(Rtf("姓名：" + name), entry);
        }

        [Fact]
        public void TheReportQueryFindsACheckUpByBarcodeShowsItsButtonsByRightAndItsPrintStopsAtTheLicence()
        {
            ReportData d = new ReportData();
            int regId = d.Register("戚" + d.KsId);
            d.Check(regId, d.ItemA, "120/80");
            FrmReportQuery f = new FrmReportQuery(ReportData.Admin());
            f.Show();
            Assert.True(ReportData.Field<Control>(f, "btnView").Visible);
            Assert.True(ReportData.Field<Control>(f, "btnReportSingle").Visible);
            ReportData.Field<DevExpress.XtraEditors.CheckEdit>(f, "chkBarCode").Checked = true;
            ReportData.Field<Control>(f, "txtBarCode").Text = d.Barcode(regId);
            ReportData.Call(f, "btnQuery_Click", f, EventArgs.Empty);
            DataTable list = (DataTable)ReportData.Field<GridControl>(f, "gridControl1").DataSource;
            Assert.Single(list.Rows);
            Assert.Equal("未打印", list.Rows[0]["打印状态"]);
            // Ticking FLAG selects the row for the buttons below.
            list.Rows[0]["FLAG"] = true;
            using (MessageBoxes boxes = new MessageBoxes())
            {
                ReportData.Call(f, "btnView_Click", f, EventArgs.Empty);
                ReportData.Call(f, "btnReportSingle_Click", f, EventArgs.Empty);
                // The preview and the single print must each show the licence box once, so the
                // count is exactly 2.
                Assert.Equal(2, boxes.Texts.FindAll(t => t.Contains("本软件使用期限已到期")).Count);
            }
            f.Close();
        }
    }
}
