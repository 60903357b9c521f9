using System;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 历史体检查询: every check-up of a client, found by his name, a barcode of his, his archive
    /// number or his ID card.
    /// </summary>
    public partial class FrmAnyHistory : DevExpress.XtraEditors.XtraForm
    {
        public FrmAnyHistory()
        {
            InitializeComponent();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (txtClient.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入查询内容！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            grdList.DataSource = new CheckUpBF.Tj_registBF().GetHistoryByClient(txtClient.Text.Trim());
            CommonAccess.GridClass.SetCellVisible(grvList, "REG_ID", false);
            grvList.BestFitColumns();
        }

        private void txtClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnQuery_Click(sender, e);
            }
        }
    }
}
