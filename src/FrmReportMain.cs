/*
 * Lists the report templates in a read-only grid, loaded once when the form opens, with the type
 * and use-state id columns hidden. 查看模板 opens the focused row's template file in FastReport's
 * designer. 报表类别 opens the category list as a separate, non-modal window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 报表模板: the report templates (bb_rpt_template_lst); 查看模板 lays the one in focus out in
    /// the report window, 报表类别 keeps the categories the templates are sorted in
    /// (FrmDatasheet_type_lst).
    /// </summary>
    public partial class FrmReportMain : DevExpress.XtraEditors.XtraForm
    {
        public FrmReportMain(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
        }

        private void FrmReportMain_Load(object sender, EventArgs e)
        {
            grdList.DataSource = new CheckUpBF.Bb_rpt_template_lstBF().GetAll();
            CommonAccess.GridClass.SetCellVisible(grvList, "DATASHEET_TYPE_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvList, "USE_STATE_ID", false);
            grvList.BestFitColumns();
        }

        private void btnTypes_Click(object sender, EventArgs e)
        {
            new FrmDatasheet_type_lst().Show();
        }

        private void btnDesign_Click(object sender, EventArgs e)
        {
            DataRow row = CommonAccess.GridClass.GetSelectRow(grvList);
            // Nothing happens when no row is focused.
            if (row == null)
            {
                return;
            }
            try
            {
                FastReport.Report report = new FastReport.Report();
                // The trimmed 模板文件 value is appended to the program folder by plain string
                // concatenation, so any path separator must be part of the stored value. A missing
                // or unreadable file falls into the catch below and is shown as a message instead
                // of being thrown.
                report.Load(Application.StartupPath + row["模板文件"].ToString().Trim());
                report.Design();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("模板文件无法打开：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
