using System;
using System.Data;
using System.IO;
using FastReport;
using FastReport.Export.Pdf;
using FastReport.Export.RichText;
using Xunit;

namespace CheckUpManager5.Tests.Outside
{
    /// <summary>
    /// The print and export jobs hand a template and their tables to the report stand-in: what the
    /// exported pages hold is the registered data laid out by the template.
    /// </summary>
    public class FastReportTests
    {
        const string Template =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
            "<Report><Dictionary><TableDataSource Name=\"Combination\" ReferenceName=\"Combination\"/></Dictionary>" +
            "<ReportPage Name=\"Page1\" PaperWidth=\"100\" PaperHeight=\"60\">" +
            "<ReportTitleBand Name=\"Title\" Width=\"300\" Height=\"20\">" +
            "<TextObject Name=\"T1\" Width=\"300\" Height=\"20\" Text=\"姓名：[UserInfo.姓名]\" Font=\"宋体, 10pt\"/></ReportTitleBand>" +
            "<DataBand Name=\"Data1\" Width=\"300\" Height=\"20\" DataSource=\"Combination\">" +
            "<TextObject Name=\"T2\" Width=\"300\" Height=\"20\" Text=\"[Row#]. [Combination.COMB_NAME] 第[Page#]/[TotalPages#]页\"/></DataBand>" +
            "</ReportPage></Report>";

        static Report Prepared(int items)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".frx");
            File.WriteAllText(file, Template);
            DataTable user = new DataTable();
            user.Columns.Add("姓名");
            user.Rows.Add("张三");
            DataTable items1 = new DataTable();
            items1.Columns.Add("COMB_NAME");
            for (int i = 1; i <= items; i++)
            {
                items1.Rows.Add("项目" + i);
            }
            Report report = new Report();
            report.RegisterData(user, "UserInfo");
            report.RegisterData(items1, "Combination");
            report.Load(file);
            report.Prepare();
            return report;
        }

        [Fact]
        public void ExportFillsTheDataAndRepeatsTheDataBandOnNewPages()
        {
            string rtf = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".doc");
            using (Report report = Prepared(12))
            {
                report.Export(new RTFExport(), rtf);
            }
            string text = File.ReadAllText(rtf);
            Assert.Contains(Rtf("姓名：张三"), text);
            Assert.Contains(Rtf("1. 项目1 第1/2页"), text);
            Assert.Contains(Rtf("12. 项目12 第2/2页"), text);
            Assert.Contains(@"\page", text);
        }

        [Fact]
        public void PdfExportWritesOnePageForEachPreparedPage()
        {
            string pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            using (Report report = Prepared(12))
            {
                report.Export(new PDFExport(), pdf);
            }
            string text = File.ReadAllText(pdf, System.Text.Encoding.ASCII);
            Assert.StartsWith("%PDF-", text);
            Assert.Contains("/Count 2", text);
        }

        static string Rtf(string s)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in s)
            {
                sb.Append(c > 127 ? @"\u" + (short)c + "?" : c.ToString());
            }
            return sb.ToString();
        }
    }
}
