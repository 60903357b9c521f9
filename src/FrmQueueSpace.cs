using System;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 排队科室: the departments of the queue with how many wait before each today and how many it
    /// is done with.
    /// </summary>
    public partial class FrmQueueSpace : DevExpress.XtraEditors.XtraForm
    {
        public FrmQueueSpace(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
        }

        private void FrmQueueSpace_Load(object sender, EventArgs e)
        {
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            grdList.DataSource = new CheckUpBF.PaiDuiBF().GetQueueSpace();
            CommonAccess.GridClass.SetCellVisible(grvList, "DEPA_ID", false);
            grvList.BestFitColumns();
        }
    }
}
