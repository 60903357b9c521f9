using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 单独打印: the chosen clients (姓名, 检查序号, cid, regid, reportType), each of whose reports
    /// is previewed on its own (预览 on the focused one).
    /// </summary>
    public class FrmReportSingle : FrmGridList
    {
        public FrmReportSingle(DataTable clients) : base("单独打印", 500, 400)
        {
            Fill(clients, new[] { "CID", "REGID", "REPORTTYPE" });
            SimpleButton btnView = new SimpleButton { Name = "btnView", Text = "预览", Dock = DockStyle.Bottom };
            btnView.Click += new EventHandler(btnView_Click);
            Controls.Add(btnView);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            DataRow row = grvList.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            DataTable one = row.Table.Clone();
            one.ImportRow(row);
            DataSet data = new CheckUpBF.Tj_Report_TJ_ZJ(one, 1, Convert.ToInt32(row["reportType"])).CreateTjZjTable();
            FrmPrintReport print = new FrmPrintReport();
            print.SetDataSource(26, data);
            print.Show();
        }
    }
}
