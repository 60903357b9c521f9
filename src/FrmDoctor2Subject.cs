/*
 * Lets a user pick a worker in the left grid and see and edit that worker's items in the right
 * tree. Focusing a grid row sets the shared worker field and loads that worker's items. The 修改
 * toolbar button rebinds the tree to the full item tree and pre-checks the worker's current items.
 * Save joins the IDs in the shared checkedItem list into a comma string and writes it back. Check
 * state is held by treehelp, read through each node's Tag, and NodeChanged copies it into
 * checkedItem, so a worker row must be focused before editing or saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using Common;

namespace CheckUpManager5
{
    public partial class FrmDoctor2Subject : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Wraps trlItem; both GetStateImage and NodeChanged ask it for a node's check state
        /// through the node's Tag.
        /// </summary>
        TreeCheckUtil treehelp;
        /// <summary>
        /// Passed through to InsertOrUpdate and Delete; stays 0 when the parameterless constructor
        /// is used.
        /// </summary>
        private int workID;

        public FrmDoctor2Subject()
        {
            InitializeComponent();
            treehelp = new TreeCheckUtil(trlItem);
            checkedItem.Clear();
        }

        public FrmDoctor2Subject(int workID)
        {
            this.workID = workID;
            // InitializeComponent must run first, because trlItem is created there and
            // TreeCheckUtil is built around it.
            InitializeComponent();
            treehelp = new TreeCheckUtil(trlItem);
            checkedItem.Clear();
        }

        /// <summary>
        /// state改变时，改变Nodeimage的值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trlItem_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            CheckState CurrentCheckState = treehelp.GetCheckState(e.Node.Tag);
            int itemid = Convert.ToInt32(e.Node.GetValue(tlcItemID));

            // Picks imageList1 entries by index: 0 for unchecked, 1 for checked and 2 for
            // indeterminate, in the key order the designer sets.
            if (CurrentCheckState == CheckState.Unchecked)
            {
                e.NodeImageIndex = 0;

            }
            else if (CurrentCheckState == CheckState.Checked)
            {
                e.NodeImageIndex = 1;
            }
            else if (CurrentCheckState == CheckState.Indeterminate)
            {
                e.NodeImageIndex = 2;
            }
        }
        /// <summary>
        /// 单机点击是使treelist节点全部展开
        /// 然后可以选择节点（去掉选中不稳定的状态）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trlItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DevExpress.XtraTreeList.TreeListHitInfo hitInfo = (sender as
                DevExpress.XtraTreeList.TreeList).CalcHitInfo(new Point(e.X, e.Y));
                // Only a left click on a cell counts; clicks on expand buttons or empty space fall
                // through untouched.
                if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
                {
                    hitInfo.Node.ExpandAll();

                    treehelp.SetCheckedNode(hitInfo.Node);
                }
            }
        }

        private void FrmDoctor2Subject_Load(object sender, EventArgs e)
        {
            // The grid groups rows by GROUP_NAME, since the designer sets GroupCount 1 and sorts
            // on that column.
            grdUser.DataSource = new Jb_worker_lstBF().GetAll();
        }

        private void grvUser_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            checkedItem.Clear();
            // The row is turned into an entity together with its table, so grdUser must be bound
            // to a DataTable here.
            DataTable dt = (DataTable)this.grdUser.DataSource;
            DataRow dr = grvUser.GetFocusedDataRow();
            worker = DataSet2Entity.ConvertToEntity<Jb_worker_lstBE>(dt,dr);
            this.trlItem.DataSource = new Xm_worker_itemBF().GetDateByWorkerID(worker.Worker_id);
            treehelp.InitDate(true);
        }

        /// <summary>
        /// Set only when the focused grid row changes; the toolbar handlers and Save read its
        /// Worker_id.
        /// </summary>
        private Jb_worker_lstBE worker;

        private void barLargeButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            checkedItem.Clear();
            // Reads the worker's saved items before rebinding. InitDate(false) then resets every
            // state, and NodeChecked marks the nodes whose ITEM_ID appears in dt.
            DataTable dt = new Xm_worker_itemBF().GetDateByWorkerID(worker.Worker_id);
            this.trlItem.DataSource = new KsAndItemBF().GetKsTypeAndKs();
            treehelp.InitDate(false);
            treehelp.NodeChecked(dt, "ITEM_ID", tlcItemID);
        }

        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Save();
        }

        private string errStr;

        private void Save()
        {
            // Reset so that only a message from this call is shown.
            errStr = String.Empty;

            string value = GetItemStr();
            // An empty string means no IDs are checked, so the worker's items are deleted instead
            // of inserted.
            if (value != "")
            {
                try
                {
                    // Passes the comma list and the count of IDs. On an exception the message is
                    // shown, and both the tree and checkedItem are left as they were.
                    new Xm_worker_itemBF().InsertOrUpdate(worker.Worker_id, value, checkedItem.Count, ref errStr, workID);
                    
                    MessageBox.Show("保存成功！");
                    //编辑执行完后刷新下显示信息，取消编辑状态
                    this.trlItem.DataSource = new Xm_worker_itemBF().GetDateByWorkerID(worker.Worker_id);
                    treehelp.InitDate(true);
                    checkedItem.Clear();
                }
                catch (Exception ea)
                {
                    MessageBox.Show(ea.Message);
                }

            }
            else
            {
                new Xm_worker_itemBF().Delete(worker.Worker_id, ref errStr,workID);
                if (errStr != String.Empty)
                {
                    MessageBox.Show(errStr, "删除失败");
                }
                else

                    MessageBox.Show("保存成功！");
            }
        }

        /// <summary>
        /// IDs are kept in the order they were checked, with no duplicates, because every Add is
        /// guarded by Contains.
        /// </summary>
        private IList<int> checkedItem = new List<int>();
        private string GetItemStr()
        {
            string str = "";
            foreach (int item in checkedItem)
            {
                // Every ID gets a comma after it, so {3, 7} gives "3,7,".
                str = str + item.ToString() + ",";
            }

            return str;
        }

        private void trlItem_NodeChanged(object sender, DevExpress.XtraTreeList.NodeChangedEventArgs e)
        {
            CheckState CurrentCheckState = treehelp.GetCheckState(e.Node.Tag);
            int id = Convert.ToInt32(e.Node.GetValue(tlcItemID));
            // Unchecked removes the ID, while checked and indeterminate both add it, so a partly
            // checked parent is saved as well.
            if (CurrentCheckState == CheckState.Unchecked)
            {
                if (checkedItem.Contains(id))
                    checkedItem.Remove(id);
            }
            else if (CurrentCheckState == CheckState.Checked)
            {
                if (!checkedItem.Contains(id))
                    checkedItem.Add(id);
            }
            else if (CurrentCheckState == CheckState.Indeterminate)
            {
                if (!checkedItem.Contains(id))
                    checkedItem.Add(id);
            }
        }

        private void grvUser_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {

            DevExpress.XtraGrid.Views.Grid.GridView subView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    // Row handles start at zero, so handle 9 shows "10" and sets the width to
                    // (2+1)*10 = 30. Group rows have negative handles and are skipped.
                    int order = e.RowHandle + 1;

                    int length = order.ToString().Length;
                    subView.IndicatorWidth = (length + 1) * 10;
                    e.Info.DisplayText = order.ToString();
                }
            }
        }

        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Select all and clear all only reset the tree through InitDate; checkedItem changes
            // only as NodeChanged fires.
            treehelp.InitDate(true);
        }

        private void 取消全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treehelp.InitDate(false);
        }
    }
}
