/*
 * Gathers a new hand-over type's name, code, film display mode, previous-step flag and department,
 * and passes them with the worker's ID to HandBF.InsertType. Save closes the dialog with OK only
 * if no message comes back; otherwise it shows the message and stays open.
 */
using System;
using System.Windows.Forms;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 添加交接类型: a new hand-over step after the last, with its code (C: shows the items still
    /// unchecked), how it shows films, whether it lists the step before, and its department.
    /// </summary>
    public class FrmAddHandType : DevExpress.XtraEditors.XtraForm
    {
        private readonly int workID;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.LabelControl labelKey;
        private DevExpress.XtraEditors.LabelControl labelShow;
        private DevExpress.XtraEditors.LabelControl labelDepa;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtKey;
        private DevExpress.XtraEditors.ComboBoxEdit cmbShow;
        private DevExpress.XtraEditors.LookUpEdit lookUpDepa;
        private DevExpress.XtraEditors.CheckEdit chkDefaltShow;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        /// <param name="workID">The worker who adds it.</param>
        /// <param name="mode">"add".</param>
        public FrmAddHandType(int workID, string mode)
        {
            InitializeComponent();
            this.workID = workID;
            // DEPA_NAME is what the single lookup column shows, while DEPA_ID is what EditValue
            // passes on to InsertType; if nothing is picked, EditValue stays null.
            lookUpDepa.Properties.DataSource = new Jb_department_lstBF().GetAll();
            lookUpDepa.Properties.DisplayMember = "DEPA_NAME";
            lookUpDepa.Properties.ValueMember = "DEPA_ID";
            // Index 0 is 不显示, so films stay hidden unless the user changes it; the index itself
            // (0, 1 or 2) is the value saved.
            cmbShow.SelectedIndex = 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入交接类型名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string msg = "";
            // msg starts empty, so any text InsertType leaves in it is taken as a refusal; the
            // checkbox goes as 1 or 0.
            new HandBF().InsertType(txtName.Text.Trim(), txtKey.Text.Trim(), cmbShow.SelectedIndex, chkDefaltShow.Checked ? 1 : 0,
                lookUpDepa.EditValue, workID, ref msg);
            if (msg != "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.labelKey = new DevExpress.XtraEditors.LabelControl();
            this.labelShow = new DevExpress.XtraEditors.LabelControl();
            this.labelDepa = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtKey = new DevExpress.XtraEditors.TextEdit();
            this.cmbShow = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lookUpDepa = new DevExpress.XtraEditors.LookUpEdit();
            this.chkDefaltShow = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelName.Location = new System.Drawing.Point(20, 23);
            this.labelName.Text = "类型名称";
            this.txtName.Location = new System.Drawing.Point(90, 20);
            this.txtName.Size = new System.Drawing.Size(180, 20);
            this.labelKey.Location = new System.Drawing.Point(20, 53);
            this.labelKey.Text = "类型代码";
            this.txtKey.Location = new System.Drawing.Point(90, 50);
            this.txtKey.Size = new System.Drawing.Size(180, 20);
            this.labelShow.Location = new System.Drawing.Point(20, 83);
            this.labelShow.Text = "放射片";
            this.cmbShow.Location = new System.Drawing.Point(90, 80);
            this.cmbShow.Size = new System.Drawing.Size(180, 20);
            this.cmbShow.Properties.Items.AddRange(new object[] { "不显示", "显示", "显示并可修改" });
            this.cmbShow.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.labelDepa.Location = new System.Drawing.Point(20, 113);
            this.labelDepa.Text = "所属科室";
            this.lookUpDepa.Location = new System.Drawing.Point(90, 110);
            this.lookUpDepa.Size = new System.Drawing.Size(180, 20);
            this.lookUpDepa.Properties.NullText = "";
            this.lookUpDepa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DEPA_NAME", "科室")});
            this.chkDefaltShow.Location = new System.Drawing.Point(88, 140);
            this.chkDefaltShow.Size = new System.Drawing.Size(180, 20);
            this.chkDefaltShow.Properties.Caption = "显示上一环节的交接";
            this.btnSave.Location = new System.Drawing.Point(90, 175);
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(195, 175);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 220);
            this.Controls.AddRange(new Control[] { this.labelName, this.txtName, this.labelKey, this.txtKey, this.labelShow, this.cmbShow,
                this.labelDepa, this.lookUpDepa, this.chkDefaltShow, this.btnSave, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "添加交接类型";
            this.ResumeLayout(false);
        }
    }
}
