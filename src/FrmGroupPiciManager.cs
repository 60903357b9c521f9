/*
 * Keeps the batches of one group: choosing a group in lkpGroup reloads the batch grid, focusing a
 * row copies that batch into the editors, and the add, modify and delete buttons write through
 * Tt_gr_batchBF and then reload the grid. groupId is the shared state: the constructor sets it,
 * every change of lkpGroup overwrites it, and listing and inserting both use it. CanSave must pass
 * before an add or a modify. A delete is confirmed first, and any refusal comes back as the text
 * returned by Delete.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 批次管理: the batches in which a group sends its clients: added, changed, and deleted while
    /// nobody is registered in them.
    /// </summary>
    public partial class FrmGroupPiciManager : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 0 means no group is chosen. CanSave refuses to save while it is 0, and Load only selects
        /// the group in lkpGroup when it is non-zero.
        /// </summary>
        private int groupId;
        /// <summary>
        /// Passed as the last argument of every Insert and UpDate.
        /// </summary>
        private int workID;

        /// <summary>
        /// Chains with a zero group, so the form opens with an empty grid until the user picks a
        /// group.
        /// </summary>
        public FrmGroupPiciManager()
            : this(0, 0, "")
        {
        }

        /// <summary>The batches of that group.</summary>
        public FrmGroupPiciManager(int groupId, int workID, string workerName)
        {
            InitializeComponent();
            this.groupId = groupId;
            this.workID = workID;
            // Both days start as today, so a new batch saved without touching the dates passes the
            // start-not-after-end check.
            dateStart.DateTime = DateTime.Today;
            dateEnd.DateTime = DateTime.Today;
        }

        private void FrmGroupPiciManager_Load(object sender, EventArgs e)
        {
            // WORKER_ID is the lookup's value, and a batch row's YWY_ID is matched against it when
            // that row gets focus.
            lkpYwy.Properties.DataSource = new CheckUpBF.Jb_worker_lstBF().GetAll_Wei_YWY();
            lkpYwy.Properties.DisplayMember = "REAL_NAME";
            lkpYwy.Properties.ValueMember = "WORKER_ID";
            lkpGroup.Properties.DataSource = new CheckUpBF.Tt_groupsBF().GetAllInGR();
            lkpGroup.Properties.DisplayMember = "GROUP_NAME";
            lkpGroup.Properties.ValueMember = "GROUP_ID";
            // Assigning EditValue raises lkpGroup_EditValueChanged, which loads the batches. With
            // groupId 0 nothing is selected and the grid stays empty.
            if (groupId != 0)
            {
                lkpGroup.EditValue = groupId;
            }
        }

        private void lkpGroup_EditValueChanged(object sender, EventArgs e)
        {
            groupId = CommonAccess.StaticTool.ToInt(lkpGroup.EditValue);
            ShowBatches();
        }

        private void ShowBatches()
        {
            // The id columns are hidden but stay in the bound rows, because modify and delete read
            // GR_BATCH_ID from the focused DataRow.
            grdList.DataSource = new CheckUpBF.Tt_gr_batchBF().GetBatchList(groupId);
            CommonAccess.GridClass.SetCellVisible(grvList, "GR_BATCH_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvList, "YWY_ID", false);
        }

        private void grvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = CommonAccess.GridClass.GetSelectRow(grvList);
            // An empty grid has no focused row, so the editors keep whatever they held before.
            if (row == null)
            {
                return;
            }
            txtBatch.Text = row["批次"].ToString();
            // A batch with no YWY_ID clears the salesperson lookup, so the previous row's choice
            // is not carried over into a save.
            lkpYwy.EditValue = row["YWY_ID"] == DBNull.Value ? null : (object)CommonAccess.StaticTool.ToInt(row["YWY_ID"]);
            // Null dates become null editor values, so the date editors show empty instead of
            // keeping the previous batch's days.
            dateStart.EditValue = row["开始日期"] == DBNull.Value ? null : row["开始日期"];
            dateEnd.EditValue = row["结束日期"] == DBNull.Value ? null : row["结束日期"];
            txtMemo.Text = row["备注"].ToString();
        }

        /// <summary>Whether a group is chosen and the batch's name and days are right; tells what is wrong.</summary>
        private bool CanSave()
        {
            // Checks run in order (group, then name, then dates) and only the first failure is
            // shown. With groupId 0 and a blank name the user sees only 请选择团体！. Dates are compared
            // by day only, so start and end on the same day at any times passes.
            string message = groupId == 0 ? "请选择团体！" : txtBatch.Text.Trim() == "" ? "批次名称不能为空！"
                : dateStart.DateTime.Date > dateEnd.DateTime.Date ? "开始日期不能大于结束日期！" : "";
            if (message != "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return message == "";
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (CanSave())
            {
                // Only the date parts are stored. The salesperson is passed as the raw lookup
                // value, which is null when none is chosen.
                new CheckUpBF.Tt_gr_batchBF().Insert(groupId, txtBatch.Text.Trim(), dateStart.DateTime.Date, dateEnd.DateTime.Date, lkpYwy.EditValue, txtMemo.Text.Trim(), workID);
                ShowBatches();
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            DataRow row = CommonAccess.GridClass.GetSelectRow(grvList);
            // The && short-circuits, so with no focused row CanSave never runs and no warning pops
            // up. The click simply does nothing.
            if (row != null && CanSave())
            {
                // UpDate takes no group id, so the group lookup only decides which batches are
                // listed; it never moves a batch to another group.
                new CheckUpBF.Tt_gr_batchBF().UpDate(CommonAccess.StaticTool.ToInt(row["GR_BATCH_ID"]), txtBatch.Text.Trim(), dateStart.DateTime.Date, dateEnd.DateTime.Date,
                    lkpYwy.EditValue, txtMemo.Text.Trim(), workID);
                ShowBatches();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = CommonAccess.GridClass.GetSelectRow(grvList);
            // The confirmation is asked only when a row is focused. Any answer but Yes leaves the
            // batch untouched.
            if (row == null || DevExpress.XtraEditors.XtraMessageBox.Show("确定要删除该批次吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // Delete returns "" on success and otherwise a reason, which is shown as a warning.
            // The grid is reloaded either way.
            string message = new CheckUpBF.Tt_gr_batchBF().Delete(CommonAccess.StaticTool.ToInt(row["GR_BATCH_ID"]));
            if (message != "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            ShowBatches();
        }
    }
}
