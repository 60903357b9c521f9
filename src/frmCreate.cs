/*
 * Keeps one window where item formulas are listed, saved and deleted. Load fills the item lookup
 * and the grid. Focusing a grid row copies its item and formula into the editors, so a save after
 * that edits that row's item. Save and delete go through Xm_itemBF and then reload the grid, and
 * the worker given to the factory supplies the Worker_id for saves.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 项目关联关系: the items whose result is worked out from other items' results, and the
    /// formula of each ([item_id:name] for another item's result).
    /// </summary>
    public partial class frmCreate : DevExpress.XtraEditors.XtraForm
    {
        private static frmCreate frmCreateObj;
        private Jb_worker_lstBE jb_worker;

        /// <summary>The one window of the formulas, made again once it was closed.</summary>
        public static frmCreate Init_frmCreate(Jb_worker_lstBE jb_worker)
        {
            // A new window is built only when none exists or the last one was disposed, so a call
            // while it is open returns the same window and keeps the first worker.
            if (frmCreateObj == null || frmCreateObj.IsDisposed)
            {
                frmCreateObj = new frmCreate(jb_worker);
            }
            return frmCreateObj;
        }

        private frmCreate(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
        }

        private void frmCreate_Load(object sender, EventArgs e)
        {
            // Only items whose NOTE_TYPE_ID is 3 can be picked as the item a formula belongs to.
            lkpItem.Properties.DataSource = new CheckUpBF.QueryBF().GetCondisonTable(new CheckUpBF.MealBF().GetItemAll(), "NOTE_TYPE_ID = 3");
            lkpItem.Properties.DisplayMember = "ITEM_NAME";
            lkpItem.Properties.ValueMember = "ITEM_ID";
            ShowExpressions();
        }

        private void ShowExpressions()
        {
            grdList.DataSource = new CheckUpBF.Xm_itemBF().GetExpressions();
            // The id columns are hidden but still read: ITEM_ID by the focus handler and
            // ITEM_EXPRESSIONS_ID by delete.
            CommonAccess.GridClass.SetCellVisible(grvList, "ITEM_EXPRESSIONS_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvList, "ITEM_ID", false);
        }

        private void grvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = CommonAccess.GridClass.GetSelectRow(grvList);
            if (row != null)
            {
                lkpItem.EditValue = CommonAccess.StaticTool.ToInt(row["ITEM_ID"]);
                txtExpression.Text = row["公式"].ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A formula that is only spaces counts as empty; the trimmed text is what gets saved.
            if (lkpItem.EditValue == null || txtExpression.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择项目并输入公式！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            new CheckUpBF.Xm_itemBF().SaveExpression(CommonAccess.StaticTool.ToInt(lkpItem.EditValue), txtExpression.Text.Trim(), jb_worker.Worker_id);
            ShowExpressions();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = CommonAccess.GridClass.GetSelectRow(grvList);
            if (row == null)
            {
                return;
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show("确定要删除“" + row["项目"] + "”的公式吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The row is deleted by its ITEM_EXPRESSIONS_ID, not by its item id.
                new CheckUpBF.Xm_itemBF().DeleteExpression(CommonAccess.StaticTool.ToInt(row["ITEM_EXPRESSIONS_ID"]));
                ShowExpressions();
            }
        }
    }
}
