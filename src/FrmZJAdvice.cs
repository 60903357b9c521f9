using System;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace CheckUpManager5
{
    /// <summary>
    /// 主检建议模板: adds or changes a shared advice template of the chief check (its department, the
    /// finding it answers, its name and advice); saving hands the template to the caller.
    /// </summary>
    public class FrmZJAdvice : XtraForm
    {
        public delegate void UpDateAdv(Zj_m_adviceBE advice);

        /// <summary>Raised once the template is saved.</summary>
        public event UpDateAdv EvenUpdate;

        readonly Zj_m_adviceBE advice;
        readonly bool isNew;
        readonly Jb_worker_lstBE worker;
        private LookUpEdit lueKSName;
        private MemoEdit txtCheckResult;
        private TextEdit txtAdviceName;
        private MemoEdit txtAdvice;

        /// <param name="advice">The template to change; null when isNew.</param>
        /// <param name="itemName">The name of its department.</param>
        public FrmZJAdvice(Zj_m_adviceBE advice, string itemName, bool isNew, Jb_worker_lstBE worker)
        {
            this.advice = advice ?? new Zj_m_adviceBE { Advice_type_id = 1, Use_state_id = 1, Place = 1, Key = "1" };
            this.isNew = isNew;
            this.worker = worker;
            lueKSName = new LookUpEdit { Name = "lueKSName", Location = new System.Drawing.Point(90, 12), Width = 200 };
            lueKSName.Properties.Columns.Add(new LookUpColumnInfo("KSNAME", "科室"));
            lueKSName.Properties.DisplayMember = "KSNAME";
            lueKSName.Properties.ValueMember = "KSNAMEID";
            lueKSName.Properties.NullText = "";
            lueKSName.Properties.DataSource = new Zj_main_checkBF().GetAllKsNameAndKsnameid();
            if (!isNew) lueKSName.EditValue = this.advice.Item_id;
            txtCheckResult = new MemoEdit { Name = "txtCheckResult", Text = this.advice.Familiar_check_result, Location = new System.Drawing.Point(90, 42), Size = new System.Drawing.Size(360, 60) };
            txtAdviceName = new TextEdit { Name = "txtAdviceName", Text = this.advice.AdviceName, Location = new System.Drawing.Point(90, 110), Width = 360 };
            txtAdvice = new MemoEdit { Name = "txtAdvice", Text = this.advice.Advice, Location = new System.Drawing.Point(90, 140), Size = new System.Drawing.Size(360, 120) };
            SimpleButton btnSave = new SimpleButton { Name = "btnSave", Text = "保存", Location = new System.Drawing.Point(375, 270), Width = 75 };
            btnSave.Click += new EventHandler(btnSave_Click);
            Controls.AddRange(new Control[] {
                new LabelControl { Text = "科室：", Location = new System.Drawing.Point(16, 16) }, lueKSName,
                new LabelControl { Text = "常见结果：", Location = new System.Drawing.Point(16, 46) }, txtCheckResult,
                new LabelControl { Text = "建议名称：", Location = new System.Drawing.Point(16, 114) }, txtAdviceName,
                new LabelControl { Text = "建议：", Location = new System.Drawing.Point(16, 144) }, txtAdvice,
                btnSave });
            Text = isNew ? "增加主检建议" : "修改主检建议--" + itemName;
            ClientSize = new System.Drawing.Size(470, 306);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (lueKSName.EditValue == null || txtCheckResult.Text.Trim() == "" || txtAdvice.Text.Trim() == "")
            {
                XtraMessageBox.Show("科室、常见结果和建议都不能为空！", "提示");
                return;
            }
            advice.Item_id = StaticTool.ToInt(lueKSName.EditValue);
            advice.Familiar_check_result = txtCheckResult.Text.Trim();
            advice.AdviceName = txtAdviceName.Text.Trim();
            advice.Advice = txtAdvice.Text.Trim();
            string error = "";
            Zj_main_checkBF bf = new Zj_main_checkBF();
            if (isNew)
            {
                bf.Ins_zj_m_advice(1, worker.Worker_id, advice.Use_state_id, advice.Item_id, advice.Familiar_check_result, advice.AdviceName, advice.Advice,
                    advice.Familiar_check_result, "0", ref error, worker.Worker_id);
            }
            else
            {
                bf.Upd_zj_m_advice(advice.M_advice_id, advice.Advice_type_id, advice.Item_id, advice.Familiar_check_result, advice.AdviceName, advice.Advice, "",
                    advice.Place, advice.Key, ref error, worker.Worker_id);
            }
            if (error != "")
            {
                XtraMessageBox.Show("保存失败：" + error, "提示");
                return;
            }
            EvenUpdate?.Invoke(advice);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
