using System;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 物资管理: the way into the materials screens: the goods (FrmWPAcs), taking stock in
    /// (FrmInSotreAcs) and handing it out (FrmOutSotreAcs).
    /// </summary>
    public partial class FrmWzMain : DevExpress.XtraEditors.XtraForm
    {
        private Jb_worker_lstBE jb_worker;

        public FrmWzMain(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
        }

        private void btnGoods_Click(object sender, EventArgs e)
        {
            ShowGoods();
        }

        private void btnInStore_Click(object sender, EventArgs e)
        {
            ShowInStore();
        }

        private void btnOutStore_Click(object sender, EventArgs e)
        {
            ShowOutStore();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Opens a new goods item (FrmWPAcs).</summary>
        partial void ShowGoods();

        /// <summary>Opens a new taking in of stock (FrmInSotreAcs).</summary>
        partial void ShowInStore();

        /// <summary>Opens a new handing out of stock (FrmOutSotreAcs).</summary>
        partial void ShowOutStore();
    }
}
