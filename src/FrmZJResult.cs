using System;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 主检诊断模板: adds or changes a diagnosis the chief check chooses from (the diagnosis, its
    /// advice on medicine and its re-check); saving hands it to the caller.
    /// </summary>
    public class FrmZJResult : XtraForm
    {
        public delegate void UpdateDiagnose(Zj_m_diagnoseBE diagnose);

        /// <summary>Raised once the diagnosis is saved.</summary>
        public event UpdateDiagnose EvenUpdate;

        readonly Zj_m_diagnoseBE diagnose;
        readonly bool isNew;
        private MemoEdit txtDiagnose;
        private MemoEdit txtDirection;
        private CheckEdit chkRecheck;
        private TextEdit txtDays;
        private MemoEdit txtContent;

        /// <param name="diagnose">The diagnosis to change; null when isNew.</param>
        public FrmZJResult(Zj_m_diagnoseBE diagnose, Jb_worker_lstBE worker, bool isNew)
        {
            this.diagnose = diagnose ?? new Zj_m_diagnoseBE { Use_state_id = 1, Place = 1, Can_del = 1, Is_show = 1, Key = "1" };
            this.diagnose.Modify_by = worker.Worker_id;
            this.isNew = isNew;
            txtDiagnose = new MemoEdit { Name = "txtDiagnose", Text = this.diagnose.Diagnose_result, Location = new System.Drawing.Point(90, 12), Size = new System.Drawing.Size(360, 50) };
            txtDirection = new MemoEdit { Name = "txtDirection", Text = this.diagnose.Direction_medicine, Location = new System.Drawing.Point(90, 70), Size = new System.Drawing.Size(360, 60) };
            chkRecheck = new CheckEdit { Name = "chkRecheck", Checked = this.diagnose.Is_countercheck == 1, Location = new System.Drawing.Point(88, 140), Width = 80 };
            chkRecheck.Properties.Caption = "需复查";
            txtDays = new TextEdit { Name = "txtDays", Text = this.diagnose.Countercheck_days == 0 ? "" : this.diagnose.Countercheck_days.ToString(), Location = new System.Drawing.Point(250, 140), Width = 60 };
            txtContent = new MemoEdit { Name = "txtContent", Text = this.diagnose.Countercheck_content, Location = new System.Drawing.Point(90, 170), Size = new System.Drawing.Size(360, 60) };
            SimpleButton btnSave = new SimpleButton { Name = "btnSave", Text = "保存", Location = new System.Drawing.Point(375, 240), Width = 75 };
            btnSave.Click += new EventHandler(btnSave_Click);
            Controls.AddRange(new Control[] {
                new LabelControl { Text = "诊断：", Location = new System.Drawing.Point(16, 16) }, txtDiagnose,
                new LabelControl { Text = "指导意见：", Location = new System.Drawing.Point(16, 74) }, txtDirection,
                chkRecheck, new LabelControl { Text = "复查天数：", Location = new System.Drawing.Point(184, 144) }, txtDays,
                new LabelControl { Text = "复查内容：", Location = new System.Drawing.Point(16, 174) }, txtContent,
                btnSave });
            Text = isNew ? "添加诊断" : "修改诊断";
            ClientSize = new System.Drawing.Size(470, 276);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtDiagnose.Text.Trim() == "")
            {
                XtraMessageBox.Show("诊断不能为空！", "提示");
                return;
            }
            diagnose.Diagnose_result = txtDiagnose.Text.Trim();
            diagnose.Direction_medicine = txtDirection.Text.Trim();
            diagnose.Is_countercheck = chkRecheck.Checked ? 1 : 0;
            diagnose.Countercheck_days = StaticTool.ToInt(txtDays.Text.Trim());
            diagnose.Countercheck_content = txtContent.Text.Trim();
            string error = "";
            if (isNew)
            {
                new Zj_m_diagnoseBF().Insert(diagnose, ref error);
            }
            else
            {
                new Zj_m_diagnoseBF().UpDate(diagnose, ref error);
            }
            if (error != "")
            {
                XtraMessageBox.Show("保存失败：" + error, "提示");
                return;
            }
            EvenUpdate?.Invoke(diagnose);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
