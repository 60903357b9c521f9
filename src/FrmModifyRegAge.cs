/*
 * Asks for a whole age from 1 to 200 in a spin box; OK hands it to setAge and closes, while cancel
 * closes without calling it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>修改登记时年龄: the age a registration was made at; the new age is handed to setAge.</summary>
    public class FrmModifyRegAge : XtraForm
    {
        readonly Action<int> setAge;
        private SpinEdit spinAge;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public FrmModifyRegAge(int age, Action<int> setAge)
        {
            this.setAge = setAge;
            InitializeComponent();
            // Set after InitializeComponent, because spinAge exists only from then on.
            spinAge.Value = age;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            setAge((int)spinAge.Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.spinAge = new SpinEdit { Name = "spinAge", Location = new System.Drawing.Point(90, 17), Size = new System.Drawing.Size(100, 20) };
            this.spinAge.Properties.IsFloatValue = false;
            this.spinAge.Properties.MinValue = 1;
            this.spinAge.Properties.MaxValue = 200;
            this.btnOk = new SimpleButton { Name = "btnOk", Text = "确定", Location = new System.Drawing.Point(30, 55), Size = new System.Drawing.Size(75, 25) };
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", Location = new System.Drawing.Point(115, 55), Size = new System.Drawing.Size(75, 25) };
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { new LabelControl { Text = "登记年龄：", Location = new System.Drawing.Point(20, 20) }, this.spinAge, this.btnOk, this.btnCancel });
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(215, 95);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改登记时年龄";
        }
    }
}
