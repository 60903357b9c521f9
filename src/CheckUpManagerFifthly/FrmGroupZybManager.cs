/*
 * Shows one group's name and a single check box holding its state, loaded when the form is built
 * and written back only when Save is clicked, after which the form closes.
 */
using System;
using System.Windows.Forms;

namespace CheckUpManagerFifthly
{
    /// <summary>
    /// 团体职业病信息: whether the occupational results of the group's members may be entered
    /// (tt_groups.zyb_up_state), which the occupational chief check asks before it takes them.
    /// </summary>
    public class FrmGroupZybManager : DevExpress.XtraEditors.XtraForm
    {
        private readonly int groupId;
        private DevExpress.XtraEditors.CheckEdit cheZybUp;
        private DevExpress.XtraEditors.SimpleButton btnSave;

        public FrmGroupZybManager(string groupId)
        {
            // Convert.ToInt32 turns a null id into 0 and throws FormatException on non-numeric
            // text, before any control exists.
            this.groupId = Convert.ToInt32(groupId);
            InitializeComponent();
            lblGroup.Text = "团体：" + new CheckUpBF.AccountBF().GetGroupNameByGroupID(this.groupId);
            cheZybUp.Checked = new CheckUpBF.Tt_groupsBF().GetZybUpState(this.groupId);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saves whatever the box holds, changed or not; closing without Save leaves the stored
            // state as it was.
            new CheckUpBF.Tt_groupsBF().SetZybUpState(groupId, cheZybUp.Checked);
            DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "提示");
            Close();
        }

        private Label lblGroup;

        private void InitializeComponent()
        {
            this.lblGroup = new Label { Location = new System.Drawing.Point(20, 18), AutoSize = true };
            this.cheZybUp = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.cheZybUp.Location = new System.Drawing.Point(20, 50);
            this.cheZybUp.Size = new System.Drawing.Size(260, 21);
            this.cheZybUp.Properties.Caption = "可录入职业病检查结果";
            this.btnSave.Location = new System.Drawing.Point(110, 90);
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.ClientSize = new System.Drawing.Size(300, 135);
            this.Controls.AddRange(new Control[] { this.lblGroup, this.cheZybUp, this.btnSave });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "团体职业病信息";
            this.ResumeLayout(false);
        }
    }
}
