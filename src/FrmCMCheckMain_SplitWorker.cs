using System;
using System.Windows.Forms;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace CheckUpManager5
{
    /// <summary>
    /// 选择初审医生: the doctor the chosen first reviews go to; OK hands his id to the caller.
    /// </summary>
    public class FrmCMCheckMain_SplitWorker : XtraForm
    {
        readonly Action<int> split;
        private LookUpEdit lookUp_Doctor;
        private SimpleButton btnOk;

        /// <param name="split">Gives the chosen reviews to the doctor of that id.</param>
        public FrmCMCheckMain_SplitWorker(Action<int> split)
        {
            this.split = split;
            LabelControl label = new LabelControl { Text = "初审医生：", Location = new System.Drawing.Point(16, 22) };
            lookUp_Doctor = new LookUpEdit { Name = "lookUp_Doctor", Location = new System.Drawing.Point(86, 18), Width = 160 };
            lookUp_Doctor.Properties.Columns.Add(new LookUpColumnInfo("REAL_NAME", "姓名"));
            lookUp_Doctor.Properties.DisplayMember = "REAL_NAME";
            lookUp_Doctor.Properties.ValueMember = "WORKER_ID";
            lookUp_Doctor.Properties.NullText = "";
            lookUp_Doctor.Properties.DataSource = new ZJ_SplitBF().GetChuShenWorkerList();
            btnOk = new SimpleButton { Name = "btnOk", Text = "确定分配", Location = new System.Drawing.Point(86, 56), Width = 90 };
            btnOk.Click += new EventHandler(btnOk_Click);
            Controls.AddRange(new Control[] { label, lookUp_Doctor, btnOk });
            Text = "选择初审医生";
            ClientSize = new System.Drawing.Size(270, 96);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (lookUp_Doctor.EditValue == null || lookUp_Doctor.EditValue.ToString() == "")
            {
                XtraMessageBox.Show("请选择初审医生！", "提示");
                return;
            }
            split(StaticTool.ToInt(lookUp_Doctor.EditValue));
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
