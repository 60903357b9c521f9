/*
 * Persists two checkbox options as "1" or "0" flags in the XML config, loads check results for the
 * department focused in gridView5, and switches between the two tab pages. Clicking a gridView5
 * row shows its results on the second tab, and right-clicking gdCheckAllItemLst returns to the
 * first.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    public partial class FrmMZKsCheck : DevExpress.XtraEditors.XtraForm
    {
        private void chkZJSummary_CheckedChanged(object sender, EventArgs e)
        {
            XmlControl xc = new XmlControl();
            // Each change writes the current state at once through a fresh XmlControl, so the node
            // always mirrors the checkbox.
            if (chkZJSummary.Checked)
            {
                xc.SetNodeValue("Config/Form/tjlrzjxj", "1");
            }
            else
            {
                xc.SetNodeValue("Config/Form/tjlrzjxj", "0");
            }
        }

        private void chkDelXmItem_CheckedChanged(object sender, EventArgs e)
        {
            XmlControl xc = new XmlControl();
            if (chkDelXmItem.Checked)
            {
                xc.SetNodeValue("Config/Form/tjlrqxmmc", "1");
            }
            else
            {
                xc.SetNodeValue("Config/Form/tjlrqxmmc", "0");
            }
        }

        private void gridView5_Click(object sender, EventArgs e)
        {
            // Skips the lookup when the grid is empty, since there is no focused row to read KSID
            // from.
            if (gridView5.RowCount > 0)
            {
                CheckUpBF.Tj_ClientCheckBF b = new CheckUpBF.Tj_ClientCheckBF();
                // KSID is read as text, trimmed and parsed, so a non-numeric value makes
                // Convert.ToInt32 throw.
                gdCheckOtherKS.DataSource = b.GetKHCheckResultByRegid_ksnameid(regid, Convert.ToInt32(gridView5.GetFocusedDataRow()["KSID"].ToString().Trim()));
                gridView11.Columns["时间"].DisplayFormat.FormatType = FormatType.DateTime;
                gridView11.Columns["时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                // Rows are grouped by 科室名称, and ExpandAllGroups afterwards keeps every group open
                // so all results stay visible.
                gridView11.Columns["科室名称"].Group();
                gridView11.BestFitColumns();
                gridView11.ExpandAllGroups();
                xtraTabControl1.SelectedTabPageIndex = 1;
            }
        }

        private void gdCheckAllItemLst_MouseClick(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Right)
            {
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
