using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 报表预览: a report (bb_rpt_template_lst) filled with a data set's tables (each under its
    /// table name); once shown it opens the report's preview, or prints it (print) or shows its
    /// layout (design), and closes.
    /// </summary>
    public class FrmPrintReport : DevExpress.XtraEditors.XtraForm
    {
        private readonly bool print;
        private readonly bool design;
        private FastReport.Report report;

        public FrmPrintReport() : this(false, false)
        {
        }

        public FrmPrintReport(bool print, bool design)
        {
            this.print = print;
            this.design = design;
            Text = "报表预览";
            ClientSize = new System.Drawing.Size(300, 60);
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>Loads the report template of that id and hands it the data set's tables.</summary>
        public void SetDataSource(int templateId, DataSet data)
        {
            string url = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(templateId);
            if (url == "")
            {
                MessageBox.Show("请指定报表模板!", "提示");
                return;
            }
            report = new FastReport.Report();
            report.Load(Application.StartupPath + url);
            foreach (DataTable table in data.Tables)
            {
                report.RegisterData(table, table.TableName);
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (report != null)
            {
                if (design)
                {
                    report.Design();
                }
                else if (print)
                {
                    report.Print();
                }
                else
                {
                    report.Show();
                }
            }
            Close();
        }
    }
}
