/*
 * Moves one registration into another group and batch. The group and its batches are shown through
 * SetSelectGroupData, and when a group has no batches, those returned by GetFatherBatchByGroupID
 * are listed instead. Saving needs a batch, sends the registration, group and batch to
 * UpdateRegGroupInfo, and treats any non-empty returned text as failure. On success it raises
 * EvenUpdate with the new values as strings and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 修改团体与批次: moves a registration into another group and batch (the group chosen in
    /// ClientAccess_SelectGroup, a batch of it or of the group above); EvenUpdate tells the lists.
    /// </summary>
    public class ClientModifyGroupAndBatch : XtraForm
    {
        /// <summary>The registration's new group and batch.</summary>
        public delegate void UpdateInfo(string groupId, string groupName, string batchId, string batchName);

        /// <summary>Raised when the registration has been moved.</summary>
        public event UpdateInfo EvenUpdate;

        readonly int regId;
        private ButtonEdit btnGroup;
        private LookUpEdit lueBatch;
        private SimpleButton btnSave;
        private SimpleButton btnCancel;

        public ClientModifyGroupAndBatch(int regId, int groupId, string groupName, int batchId, string batchName, Jb_worker_lstBE worker)
        {
            this.regId = regId;
            InitializeComponent();
            SetSelectGroupData(groupId, groupName);
            // This must run after SetSelectGroupData, which clears the batch; a batchId of 0
            // leaves it empty, so saving is blocked until a batch is picked.
            lueBatch.EditValue = batchId == 0 ? null : (object)batchId;
        }

        /// <summary>Shows the group chosen and its batches (the group above's where it has none).</summary>
        public void SetSelectGroupData(int groupId, string groupName)
        {
            // The group ID is kept as an int in Tag and read back when saving.
            btnGroup.Tag = groupId;
            btnGroup.Text = groupName;
            Tt_gr_batchBF batchBF = new Tt_gr_batchBF();
            DataTable batches = batchBF.GetTT_BatchByGroup_id(groupId);
            if (batches.Rows.Count == 0)
            {
                batches = batchBF.GetFatherBatchByGroupID(groupId);
            }
            lueBatch.Properties.DataSource = batches;
            lueBatch.EditValue = null;
        }

        private void btnGroup_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // No result is read here; the group field changes only through SetSelectGroupData.
            new ClientAccess_SelectGroup().ShowDialog(this);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (lueBatch.EditValue == null)
            {
                XtraMessageBox.Show("请选择批次！", "提示");
                return;
            }
            int groupId = StaticTool.ToInt(btnGroup.Tag);
            string error = new RegBF().UpdateRegGroupInfo(regId, groupId, btnGroup.Text.Trim(), StaticTool.ToInt(lueBatch.EditValue));
            if (error != string.Empty)
            {
                XtraMessageBox.Show(error, "修改失败");
                return;
            }
            if (EvenUpdate != null)
            {
                // The batch name sent is lueBatch's displayed text.
                EvenUpdate(groupId.ToString(), btnGroup.Text.Trim(), StaticTool.ToInt(lueBatch.EditValue).ToString(), lueBatch.Text);
            }
            // OK is set only after a save that returned no error text.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.btnGroup = new ButtonEdit { Name = "btnGroup", Location = new System.Drawing.Point(80, 17), Size = new System.Drawing.Size(220, 20) };
            this.btnGroup.Properties.ReadOnly = true;
            this.btnGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnGroup_ButtonClick);
            this.lueBatch = new LookUpEdit { Name = "lueBatch", Location = new System.Drawing.Point(80, 47), Size = new System.Drawing.Size(220, 20) };
            this.lueBatch.Properties.DisplayMember = "GRBATCH";
            this.lueBatch.Properties.ValueMember = "GR_BATCH_ID";
            this.lueBatch.Properties.NullText = "";
            this.btnSave = new SimpleButton { Name = "btnSave", Text = "保存", Location = new System.Drawing.Point(140, 85), Size = new System.Drawing.Size(75, 25) };
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", Location = new System.Drawing.Point(225, 85), Size = new System.Drawing.Size(75, 25) };
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { new LabelControl { Text = "团体：", Location = new System.Drawing.Point(20, 20) }, this.btnGroup,
                new LabelControl { Text = "批次：", Location = new System.Drawing.Point(20, 50) }, this.lueBatch, this.btnSave, this.btnCancel });
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 125);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ClientModifyGroupAndBatch";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改团体与批次";
        }
    }
}
