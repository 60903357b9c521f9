using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 物资管理: the way into the materials screens: the goods (FrmWPAcs), taking stock in
    /// (FrmInSotreAcs) and handing it out (FrmOutSotreAcs), and the consumables a department
    /// (FrmKStoHCAcs) or an item (FrmXMtoHCAcs) picked in the department and item tree uses.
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

        private void btnKsToHC_Click(object sender, EventArgs e)
        {
            int ksId = PickItem(new CheckUpBF.KsAndItemBF().GetKsTypeAndKs(), "选择科室");
            if (ksId != 0)
            {
                FrmKStoHCAcs.SelectRow = null;
                new FrmKStoHCAcs(jb_worker, ksId).ShowDialog();
            }
        }

        private void btnXmToHC_Click(object sender, EventArgs e)
        {
            int itemId = PickItem(new CheckUpBF.KsAndItemBF().GetV_Items(), "选择项目");
            if (itemId != 0)
            {
                FrmXMtoHCAcs.SelectRow = null;
                new FrmXMtoHCAcs(jb_worker, itemId).ShowDialog();
            }
        }

        /// <summary>The ITEM_ID of the department or item picked in the tree (FrmSectionItem); 0 when none is.</summary>
        private static int PickItem(DataTable tree, string title)
        {
            FrmSectionItem frm = new FrmSectionItem();
            frm.Text = title;
            frm.treeItem.DataSource = tree;
            return frm.ShowDialog() == DialogResult.OK ? CommonAccess.StaticTool.ToInt(FrmSectionItem.SelectRow["ITEM_ID"]) : 0;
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
