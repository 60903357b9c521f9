/*
 * Lists the summary lines for the client whose barcode is entered and lets the focused line be
 * rewritten. The memo always mirrors the focused row's 小结. Save writes the memo back under that
 * row's detail id, reloads the list and restores focus.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 修改科室小结: the lines of the departments' summaries of the client of a barcode; the line in
    /// focus can be rewritten and saved.
    /// </summary>
    public partial class FrmUpdateKSSummary : DevExpress.XtraEditors.XtraForm
    {
        public FrmUpdateKSSummary()
        {
            InitializeComponent();
        }

        private void ShowSummaries()
        {
            grdList.DataSource = new CheckUpBF.Tj_ks_summaryBF().GetDetailByBarcode(txtBarcode.Text.Trim());
            CommonAccess.GridClass.SetCellVisible(grvList, "KS_SUMARY_DETAIL_ID", false);
            // Called directly so the memo matches the newly bound list.
            grvList_FocusedRowChanged(grvList, null);
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ShowSummaries();
            }
        }

        private void grvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = CommonAccess.GridClass.GetSelectRow(grvList);
            txtContent.Text = row == null ? "" : row["小结"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DataRow row = CommonAccess.GridClass.GetSelectRow(grvList);
            if (row == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先选择要修改的小结！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The handle is kept because ShowSummaries rebinds the grid. Restoring it puts focus
            // back on the same position, which is the saved line as long as the reload returns
            // rows in the same order.
            int handle = grvList.FocusedRowHandle;
            new CheckUpBF.Tj_ks_summaryBF().UpdateDetail(CommonAccess.StaticTool.ToInt(row["KS_SUMARY_DETAIL_ID"]), txtContent.Text, 0);
            ShowSummaries();
            grvList.FocusedRowHandle = handle;
        }
    }
}
