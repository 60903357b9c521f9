/*
 * Keeps a grid of name pairs in step with Ws_itemBF: each pair is a typed outside item name and a
 * check-up item name picked from a lookup. Loading fills the lookup from Xm_itemBF and then fills
 * the grid. Focusing a row copies its pair into the editors. Add, modify and delete pass the
 * editor values or the row's hidden ID to Ws_itemBF, then reload the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 外送项目设置: which item of the check-up takes the result of each item of the outside result
    /// sheets (FrmNPort): added, changed and deleted.
    /// </summary>
    public partial class FrmWsItem : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set once by the constructor and passed only to Insert; UpDate and Delete do not receive
        /// it.
        /// </summary>
        private int workerId;

        public FrmWsItem(int workerId)
        {
            InitializeComponent();
            this.workerId = workerId;
        }

        private void FrmWsItem_Load(object sender, EventArgs e)
        {
            lkpTjItem.Properties.DataSource = new CheckUpBF.Xm_itemBF().GetAll();
            lkpTjItem.Properties.DisplayMember = "ITEM_NAME";
            // Both members are ITEM_NAME, so EditValue holds the item name itself, which Insert
            // and UpDate receive and row["体检项目"] is matched against.
            lkpTjItem.Properties.ValueMember = "ITEM_NAME";
            ShowItems();
        }

        private void ShowItems()
        {
            grdList.DataSource = new CheckUpBF.Ws_itemBF().GetAll();
            // ID stays in the data source for modify and delete but is hidden from view.
            CommonAccess.GridClass.SetCellVisible(grvList, "ID", false);
        }

        private void grvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = CommonAccess.GridClass.GetSelectRow(grvList);
            // With no focused row, as in an empty grid, both editors are cleared.
            txtWsItem.Text = row == null ? "" : row["外送项目"].ToString();
            lkpTjItem.EditValue = row == null ? null : row["体检项目"];
        }

        /// <summary>Whether both names are given; tells which is missing when not.</summary>
        private bool Filled()
        {
            if (txtWsItem.Text.Trim() == "" || lkpTjItem.EditValue == null || lkpTjItem.EditValue.ToString() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入外送项目名称并选择对应的体检项目！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows any non-empty string returned by Insert or UpDate as a warning, and reloads the
        /// grid whether or not a message was shown.
        /// </summary>
        private void Tell(string message)
        {
            if (message != "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            ShowItems();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (Filled())
            {
                Tell(new CheckUpBF.Ws_itemBF().Insert(txtWsItem.Text.Trim(), lkpTjItem.EditValue.ToString(), workerId));
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            DataRow row = CommonAccess.GridClass.GetSelectRow(grvList);
            // If no row is focused, && skips Filled, so its prompt does not appear.
            if (row != null && Filled())
            {
                Tell(new CheckUpBF.Ws_itemBF().UpDate(CommonAccess.StaticTool.ToInt(row["ID"]), txtWsItem.Text.Trim(), lkpTjItem.EditValue.ToString()));
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = CommonAccess.GridClass.GetSelectRow(grvList);
            if (row != null && DevExpress.XtraEditors.XtraMessageBox.Show("确定要删除该外送项目吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The return value of Delete is not read; the grid is simply reloaded.
                new CheckUpBF.Ws_itemBF().Delete(CommonAccess.StaticTool.ToInt(row["ID"]));
                ShowItems();
            }
        }
    }
}
