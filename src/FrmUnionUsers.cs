/*
 * Shows the client records passed in through SetUnionUserList and merges them into the focused
 * one. After a confirmation, every row's CID is sent to UnionClients together with the kept CID.
 * On success the static IsRefresh flag is raised and the window closes, so the caller can read the
 * flag afterwards to decide whether to reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    /// <summary>
    /// 合并档案: the client records chosen to be merged; 合并 keeps the focused one, moves the
    /// others' check-ups to it and stops their records. IsRefresh tells the list to reload.
    /// </summary>
    public class FrmUnionUsers : XtraForm
    {
        /// <summary>
        /// Static so it can still be read after the form is gone. The constructor resets it, so
        /// only a merge in the latest window sets it.
        /// </summary>
        public static bool IsRefresh;
        private GridControl grdUsers;
        private GridView grvUsers;
        private SimpleButton btnUnion;

        public FrmUnionUsers()
        {
            IsRefresh = false;
            grdUsers = new GridControl { Name = "grdUsers", Dock = DockStyle.Fill };
            grvUsers = new GridView(grdUsers) { Name = "grvUsers" };
            grdUsers.MainView = grvUsers;
            grvUsers.OptionsBehavior.Editable = false;
            btnUnion = new SimpleButton { Name = "btnUnion", Text = "合并到选中的档案", Dock = DockStyle.Bottom };
            btnUnion.Click += new EventHandler(btnUnion_Click);
            Controls.Add(grdUsers);
            Controls.Add(btnUnion);
            Text = "合并档案";
            ClientSize = new System.Drawing.Size(800, 300);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>Lists the client records (CID and the list's columns) to merge.</summary>
        public void SetUnionUserList(DataTable users)
        {
            // The table must have CID and 档案号 columns, because btnUnion_Click reads both.
            grdUsers.DataSource = users;
            GridClass.SetCellVisible(grvUsers, "CID", false);
            GridClass.SetCellVisible(grvUsers, "GROUP_ID", false);
        }

        private void btnUnion_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row has focus, so there is no record to keep.
            if (grvUsers.FocusedRowHandle < 0)
            {
                XtraMessageBox.Show("请选择要保留的档案！", "提示");
                return;
            }
            int keepCid = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvUsers, -1, "CID"));
            if (XtraMessageBox.Show("其他档案的体检记录将合并到档案" + GridClass.DeGetRowCellValue(grvUsers, -1, "档案号") + "，是否继续？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            List<int> others = new List<int>();
            // Every data row's CID is collected, the kept one included.
            for (int i = 0; i < grvUsers.DataRowCount; i++)
            {
                others.Add(StaticTool.ToInt(GridClass.DeGetRowCellValue(grvUsers, i, "CID")));
            }
            string err = new CheckUpBF.QianTaiBF().UnionClients(keepCid, others);
            // An empty string means the merge succeeded; any other text is shown and the window
            // stays open.
            if (err != "")
            {
                XtraMessageBox.Show(err, "提示");
                return;
            }
            IsRefresh = true;
            XtraMessageBox.Show("合并档案成功！", "提示");
            Close();
        }
    }
}
