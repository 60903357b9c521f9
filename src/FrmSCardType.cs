/*
 * Keeps the list of card types. The grid shows every type from Ka_card_typeBF, and focusing a row
 * copies its name and memo into the boxes. The add, modify and delete buttons write through
 * Ka_card_typeBF and then reload the grid. Init_FrmSCardType keeps a single open window, and
 * workerId is recorded with each insert and update.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 卡类型维护: the types of cards: added, renamed, and deleted while no card of them was made.
    /// </summary>
    public partial class FrmSCardType : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The shared window that Init_FrmSCardType returns.
        /// </summary>
        private static FrmSCardType frmCardType;
        private int workerId;

        /// <summary>The one window of the card types, made again once it was closed.</summary>
        public static FrmSCardType Init_FrmSCardType(int workerId)
        {
            // Once the form is closed and disposed, a new one is made. While the old one still
            // lives, it is returned and keeps its first workerId; the argument is ignored.
            if (frmCardType == null || frmCardType.IsDisposed)
            {
                frmCardType = new FrmSCardType(workerId);
            }
            return frmCardType;
        }

        public FrmSCardType(int workerId)
        {
            InitializeComponent();
            this.workerId = workerId;
        }

        private void FrmSCardType_Load(object sender, EventArgs e)
        {
            ShowTypes();
        }

        private void ShowTypes()
        {
            grdList.DataSource = new CheckUpBF.Ka_card_typeBF().GetAll();
            // The id column is hidden but stays in each row, so modify and delete can still read
            // CARD_TYPE_ID.
            CommonAccess.GridClass.SetCellVisible(grvList, "CARD_TYPE_ID", false);
        }

        private void grvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = CommonAccess.GridClass.GetSelectRow(grvList);
            // With no focused row (for example an empty list), both boxes are cleared.
            txtName.Text = row == null ? "" : row["卡类型"].ToString();
            txtMemo.Text = row == null ? "" : row["备注"].ToString();
        }

        /// <summary>The name typed, or null after telling that it is missing.</summary>
        private string TypeName()
        {
            if (txtName.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入卡类型名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            return txtName.Text.Trim();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string name = TypeName();
            if (name != null)
            {
                new CheckUpBF.Ka_card_typeBF().Insert(name, txtMemo.Text.Trim(), workerId);
                ShowTypes();
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            DataRow row = CommonAccess.GridClass.GetSelectRow(grvList);
            // With no row selected, TypeName is not called, so there is no message and nothing is
            // saved.
            string name = row == null ? null : TypeName();
            if (name != null)
            {
                new CheckUpBF.Ka_card_typeBF().UpDate(CommonAccess.StaticTool.ToInt(row["CARD_TYPE_ID"]), name, txtMemo.Text.Trim(), workerId);
                ShowTypes();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = CommonAccess.GridClass.GetSelectRow(grvList);
            // The || stops early, so no confirmation is asked when no row is selected.
            if (row == null || DevExpress.XtraEditors.XtraMessageBox.Show("确定要删除该卡类型吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // A non-empty message means the delete was refused; the grid is reloaded either way.
            string message = new CheckUpBF.Ka_card_typeBF().Delete(CommonAccess.StaticTool.ToInt(row["CARD_TYPE_ID"]));
            if (message != "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            ShowTypes();
        }
    }
}
