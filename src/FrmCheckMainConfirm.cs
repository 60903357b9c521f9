using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 主检确认: the registrations whose items are all checked and not confirmed yet; 确认 makes
    /// the results of the one in focus final and sends it to the chief check.
    /// </summary>
    public partial class FrmCheckMainConfirm : DevExpress.XtraEditors.XtraForm
    {
        private static FrmCheckMainConfirm frmConfirm;
        private Jb_worker_lstBE jb_worker;

        /// <summary>The one window of the confirmations, made again once it was closed.</summary>
        public static FrmCheckMainConfirm Init_FrmCheckMainConfirm(Jb_worker_lstBE jb_worker)
        {
            if (frmConfirm == null || frmConfirm.IsDisposed)
            {
                frmConfirm = new FrmCheckMainConfirm(jb_worker);
            }
            return frmConfirm;
        }

        private FrmCheckMainConfirm(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
        }

        private void FrmCheckMainConfirm_Load(object sender, EventArgs e)
        {
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            grdList.DataSource = new CheckUpBF.Tj_finish_confirmBF().GetWaitConfirm();
            CommonAccess.GridClass.SetCellVisible(grvList, "REG_ID", false);
            grvList.BestFitColumns();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            DataRow row = CommonAccess.GridClass.GetSelectRow(grvList);
            if (row == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有需要确认的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            new CheckUpBF.Tj_finish_confirmBF().Confirm(CommonAccess.StaticTool.ToInt(row["REG_ID"]), jb_worker.Worker_id);
            btnRefresh_Click(sender, e);
        }
    }
}
