using System;
using System.Data;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 餐前餐后设置: the tube groups, and whether each is drawn before the meal or after it (the
    /// draw room leaves the after-meal ones for later).
    /// </summary>
    public partial class FrmPreprandial : DevExpress.XtraEditors.XtraForm
    {
        private Jb_worker_lstBE jb_worker;

        public FrmPreprandial(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
        }

        private void FrmPreprandial_Load(object sender, EventArgs e)
        {
            ShowGroups();
        }

        private void ShowGroups()
        {
            grdList.DataSource = new CheckUpBF.Cx_bar_groupBF().GetEatState();
            CommonAccess.GridClass.SetCellVisible(grvList, "BAR_GR_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvList, "IS_AFTER_EAT", false);
        }

        private void btnBefore_Click(object sender, EventArgs e)
        {
            SetAfterEat(false);
        }

        private void btnAfter_Click(object sender, EventArgs e)
        {
            SetAfterEat(true);
        }

        /// <summary>Sets the tube group in focus before or after the meal.</summary>
        private void SetAfterEat(bool afterEat)
        {
            DataRow group = CommonAccess.GridClass.GetSelectRow(grvList);
            if (group == null)
            {
                return;
            }
            int handle = grvList.FocusedRowHandle;
            new CheckUpBF.Cx_bar_groupBF().SetAfterEat(CommonAccess.StaticTool.ToInt(group["BAR_GR_ID"]), afterEat, jb_worker.Worker_id);
            ShowGroups();
            grvList.FocusedRowHandle = handle;
        }
    }
}
