/*
 * Load runs the same query as the button. A blank barcode lists every queue entry through
 * GetPaiduiState, and a filled one lists that barcode only.
 */
using System;
using System.Windows.Forms;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 排队状态: who waits before which department today, or where the client of a barcode waits.
    /// </summary>
    public partial class FrmQueueState : DevExpress.XtraEditors.XtraForm
    {
        public FrmQueueState(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
        }

        private void FrmQueueState_Load(object sender, EventArgs e)
        {
            btnQuery_Click(sender, e);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            string barcode = txtBarcode.Text.Trim();
            // Unlike the in/out form, the barcode is not checked against a registration first, so
            // an unknown one just yields an empty grid.
            grdList.DataSource = barcode == "" ? new CheckUpBF.PaiDuiBF().GetPaiduiState() : new CheckUpBF.PaiDuiBF().GetPaiduiStateByBarcode(barcode);
            foreach (string column in new[] { "QUEUE_ID", "REG_ID", "STATE", "部门ID" })
            {
                CommonAccess.GridClass.SetCellVisible(grvList, column, false);
            }
            // Called after hiding columns, so widths are fitted to the visible columns only.
            grvList.BestFitColumns();
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnQuery_Click(sender, e);
            }
        }
    }
}
