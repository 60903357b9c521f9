/*
 * Lists the log entries that Jb_logBF finds for a typed check-up number. The query is started by
 * the button or by pressing Enter in the box.
 */
using System;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 体检号日志查询: the log lines (jb_log) that name a barcode, the latest first.
    /// </summary>
    public partial class FrmQueryLogByBarcode : DevExpress.XtraEditors.XtraForm
    {
        public FrmQueryLogByBarcode()
        {
            InitializeComponent();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A number that is blank after trimming stops the query with a message and keeps the
            // old list.
            if (txtBarcode.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入体检号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            grdList.DataSource = new CheckUpBF.Jb_logBF().GetByContent(txtBarcode.Text.Trim());
            CommonAccess.GridClass.SetCellVisible(grvList, "LOG_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvList, "LOG_TYPE_ID", false);
            grvList.BestFitColumns();
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the same handler as the button, including its blank check.
                btnQuery_Click(sender, e);
            }
        }
    }
}
