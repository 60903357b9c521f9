/*
 * Lists the clients registered in one batch of a group and lets the user move one of them out.
 * Choosing a group reloads the batch lookup and preselects its first batch, and both lookup
 * changes call ShowMembers, which queries by groupId and the chosen batch id. After a confirmed
 * removal the list is reloaded and EvenUpdate is raised so the form that opened this one can
 * refresh.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 成员组成: the clients registered in a group's batch; 移出团体 moves the one in focus to the
    /// group 个人 and tells the opener (EvenUpdate).
    /// </summary>
    public partial class FrmGroupUsers : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>Tells the opener the members changed.</summary>
        public delegate void UpdateUser();
        /// <summary>
        /// Raised only after MoveToGeRen has run for a confirmed client. It is checked for null
        /// first, so no subscriber is needed.
        /// </summary>
        public event UpdateUser EvenUpdate;

        /// <summary>
        /// 0 means no group. Every change of lkpGroup overwrites it.
        /// </summary>
        private int groupId;
        private int workID;

        public FrmGroupUsers()
            : this(0, "", 0, "")
        {
        }

        /// <summary>The members of that group.</summary>
        public FrmGroupUsers(int groupId, string groupName, int workID, string workerName)
        {
            InitializeComponent();
            this.groupId = groupId;
            this.workID = workID;
            // An empty name keeps the plain caption; a name such as X turns it into 成员组成 - X.
            if (groupName != "")
            {
                Text = "成员组成 - " + groupName;
            }
        }

        private void FrmGroupUsers_Load(object sender, EventArgs e)
        {
            lkpGroup.Properties.DataSource = new CheckUpBF.Tt_groupsBF().GetAllInGR();
            lkpGroup.Properties.DisplayMember = "GROUP_NAME";
            lkpGroup.Properties.ValueMember = "GROUP_ID";
            // Setting the value raises lkpGroup_EditValueChanged, which fills the batch lookup and
            // the member grid.
            if (groupId != 0)
            {
                lkpGroup.EditValue = groupId;
            }
        }

        private void lkpGroup_EditValueChanged(object sender, EventArgs e)
        {
            groupId = CommonAccess.StaticTool.ToInt(lkpGroup.EditValue);
            DataTable batches = new CheckUpBF.Tt_gr_batchBF().GetTT_BatchByGroup_id(groupId);
            lkpBatch.Properties.DataSource = batches;
            lkpBatch.Properties.DisplayMember = "GRBATCH";
            lkpBatch.Properties.ValueMember = "GR_BATCH_ID";
            // The first batch is preselected so members show at once; a group with no batches
            // leaves the batch lookup empty. This assignment also raises
            // lkpBatch_EditValueChanged, which reloads the members as well.
            lkpBatch.EditValue = batches.Rows.Count == 0 ? null : batches.Rows[0]["GR_BATCH_ID"];
            ShowMembers();
        }

        private void lkpBatch_EditValueChanged(object sender, EventArgs e)
        {
            ShowMembers();
        }

        private void ShowMembers()
        {
            // The hidden id columns stay in the bound rows; btnRemove reads REG_ID from the
            // focused row.
            grdList.DataSource = new CheckUpBF.Tt_groupsQueryBF().GetTT_Group_Batch_RegInClient(groupId, CommonAccess.StaticTool.ToInt(lkpBatch.EditValue));
            foreach (string column in new[] { "REG_ID", "CID", "MEAL_ID", "MEAL_NAME" })
            {
                CommonAccess.GridClass.SetCellVisible(grvList, column, false);
            }
            // Each pair is a column name followed by the caption it gets.
            string[][] captions = { new[] { "BARCODE", "体检号" }, new[] { "CCODE", "档案号" }, new[] { "NAME", "姓名" }, new[] { "IDENTITY_CARD", "身份证号" } };
            foreach (string[] caption in captions)
            {
                CommonAccess.GridClass.DeSetHeaderCaption(grvList, caption[0], caption[1]);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            DataRow row = CommonAccess.GridClass.GetSelectRow(grvList);
            // The client's NAME is quoted in the question. With no focused row, or any answer but
            // Yes, nothing is moved.
            if (row == null || DevExpress.XtraEditors.XtraMessageBox.Show("确定要把“" + row["NAME"] + "”移出团体吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // The client is moved by registration id, with workID passed along.
            new CheckUpBF.Tt_groupsBF().MoveToGeRen(CommonAccess.StaticTool.ToInt(row["REG_ID"]), workID);
            ShowMembers();
            if (EvenUpdate != null)
            {
                EvenUpdate();
            }
        }
    }
}
