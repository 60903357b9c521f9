using System.Windows.Forms;

namespace CheckUpManager5
{
    public partial class ug : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The window with its menus and panels alone: no worker, no dashboard. The main-check form
        /// keeps one until its constructor hands it the open main window.
        /// </summary>
        public ug()
        {
            InitializeComponent();
        }

        /// <summary>The main window that is open (the login shows one at a time); null when there is none.</summary>
        public static ug GetUg()
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is ug)
                {
                    return (ug)form;
                }
            }
            return null;
        }

        /// <summary>
        /// 科室录入: with Config/zyb/usezyb on, the occupational department entry, as the registration
        /// item then opens the occupational registration; otherwise the entry form Config/Form/tjlr picks.
        /// </summary>
        private void barLargeButtonItem10_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!isUseZyb)
            {
                barLargeButtonItem10_ItemClick(sender, e);
                return;
            }
            ZhiYeFrmCMKsCheck frmZhiYeKsCheck = new ZhiYeFrmCMKsCheck(this.jb_worker, this.jb_worker2, this);
            frmZhiYeKsCheck.MdiParent = this;
            frmZhiYeKsCheck.Show();
        }

        /// <summary>排检: the groups' check-up schedules, added and changed in FrmAddPaiJian.</summary>
        private void barPaiJian_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormPaijian frm = new FormPaijian(jb_worker.Worker_id);
            frm.Show();
        }
    }
}
