/*
 * A modal number prompt: the constructor sets the title, the caption, and the spin editor's step,
 * upper limit and starting value. OK hands the current value to the overridable Confirm and then
 * closes with DialogResult.OK. Cancel closes through the button's own DialogResult without calling
 * Confirm. The constructor is protected, so only derived forms can create it.
 */
using System;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// A small dialog asking for one number (a discount, a price) with OK and Cancel; the form
    /// that derives from it keeps the number given when it is confirmed.
    /// </summary>
    public class FrmAskNumber : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labCaption;
        private DevExpress.XtraEditors.SpinEdit spinValue;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        /// <summary>
        /// InitializeComponent must run first, because the controls set below are created there.
        /// </summary>
        protected FrmAskNumber(string title, string caption, decimal value, decimal increment, decimal maxValue)
        {
            InitializeComponent();
            Text = title;
            labCaption.Text = caption;
            spinValue.Properties.Increment = increment;
            spinValue.Properties.MaxValue = maxValue;
            spinValue.EditValue = value;
        }

        /// <summary>The number shown.</summary>
        protected decimal Value
        {
            get { return CommonAccess.StaticTool.ToDecimal(spinValue.EditValue); }
            set { spinValue.EditValue = value; }
        }

        /// <summary>Keeps the number confirmed.</summary>
        protected virtual void Confirm(decimal value)
        {
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Confirm runs before DialogResult is set, so the derived form has stored the number
            // by the time the dialog closes.
            Confirm(Value);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.labCaption = new DevExpress.XtraEditors.LabelControl();
            this.spinValue = new DevExpress.XtraEditors.SpinEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labCaption.Location = new System.Drawing.Point(16, 23);
            this.spinValue.Location = new System.Drawing.Point(90, 20);
            this.spinValue.Size = new System.Drawing.Size(120, 20);
            this.btnOk.Location = new System.Drawing.Point(45, 60);
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(130, 60);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(250, 100);
            this.Controls.AddRange(new Control[] { this.labCaption, this.spinValue, this.btnOk, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
