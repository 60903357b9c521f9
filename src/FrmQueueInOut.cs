/*
 * Each action first passes the typed barcode through Barcode(), which shows a message and returns
 * "" when the box is blank or no registration id is found. Entering the queue calls
 * RecoverDepByRegID and then RuDui_SEVEN with the worker's id. Leaving calls Stop and shows any
 * text it returns. Every successful path ends in ShowQueue, which rebinds the grid for that
 * barcode.
 */
using System;
using System.Windows.Forms;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 入队出队: puts the client of a barcode into the queue of the next department he has items
    /// in, or takes him out of every queue; the list shows where he waits.
    /// </summary>
    public partial class FrmQueueInOut : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Kept only to pass Worker_id to the queue calls.
        /// </summary>
        private Jb_worker_lstBE jb_worker;

        public FrmQueueInOut(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
        }

        /// <summary>The barcode typed, or "" after telling that it is missing or unknown.</summary>
        private string Barcode()
        {
            string barcode = txtBarcode.Text.Trim();
            // A blank box short-circuits, so the lookup never runs on "". A registration id of
            // zero or below counts as unknown.
            if (barcode == "" || new CheckUpBF.QueryBF().GetRegIDByBarcode(barcode) <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有该体检号的登记信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // "" is the failure signal that callers test; the user has already been told.
                return "";
            }
            return barcode;
        }

        private void ShowQueue(string barcode)
        {
            grdList.DataSource = new CheckUpBF.PaiDuiBF().GetPaiduiStateByBarcode(barcode);
            // The columns are hidden after every rebind, since each call sets a new data source.
            CommonAccess.GridClass.SetCellVisible(grvList, "QUEUE_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvList, "REG_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvList, "STATE", false);
            CommonAccess.GridClass.SetCellVisible(grvList, "部门ID", false);
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys are ignored, so the lookup runs once per Enter and not per keystroke.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            string barcode = Barcode();
            if (barcode != "")
            {
                ShowQueue(barcode);
            }
        }

        private void btnIn_Click(object sender, EventArgs e)
        {
            string barcode = Barcode();
            if (barcode == "")
            {
                return;
            }
            // Both calls get the same barcode, and they run in this order before the grid is
            // reloaded.
            new CheckUpBF.PaiDuiBF().RecoverDepByRegID(barcode);
            new CheckUpBF.PaiDuiBF().RuDui_SEVEN(barcode, jb_worker.Worker_id);
            ShowQueue(barcode);
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            string barcode = Barcode();
            if (barcode == "")
            {
                return;
            }
            // An empty return means there is nothing to report. The grid is reloaded either way.
            string message = new CheckUpBF.PaiDuiBF().Stop(barcode, jb_worker.Worker_id);
            if (message != "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            ShowQueue(barcode);
        }
    }
}
