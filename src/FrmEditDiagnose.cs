using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 编辑复检: the re-check of a chief check's diagnosis (in how many days, what to re-check) and
    /// the advice on medicine; OK hands them to the caller.
    /// </summary>
    public class FrmEditDiagnose : XtraForm
    {
        public delegate void editReCheck(string day, string reCheckResult, string zhidao);

        /// <summary>Raised by OK with the days, the re-check and the advice on medicine.</summary>
        public event editReCheck EvenEditCheck;

        private TextEdit txtDays;
        private MemoEdit txtContent;
        private MemoEdit txtDirection;

        public FrmEditDiagnose(string days, string content, string direction)
        {
            txtDays = new TextEdit { Name = "txtDays", Text = days, Location = new System.Drawing.Point(90, 12), Width = 80 };
            txtContent = new MemoEdit { Name = "txtContent", Text = content, Location = new System.Drawing.Point(90, 42), Size = new System.Drawing.Size(300, 60) };
            txtDirection = new MemoEdit { Name = "txtDirection", Text = direction, Location = new System.Drawing.Point(90, 110), Size = new System.Drawing.Size(300, 60) };
            SimpleButton btnOk = new SimpleButton { Name = "btnOk", Text = "确定", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(230, 180), Width = 75 };
            SimpleButton btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", Location = new System.Drawing.Point(315, 180), Width = 75, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] {
                new LabelControl { Text = "复查天数：", Location = new System.Drawing.Point(16, 16) }, txtDays,
                new LabelControl { Text = "复查内容：", Location = new System.Drawing.Point(16, 46) }, txtContent,
                new LabelControl { Text = "指导意见：", Location = new System.Drawing.Point(16, 114) }, txtDirection,
                btnOk, btnCancel });
            CancelButton = btnCancel;
            Text = "编辑复检";
            ClientSize = new System.Drawing.Size(410, 216);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>Closed with OK, the re-check goes to the caller.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (DialogResult == DialogResult.OK)
            {
                EvenEditCheck?.Invoke(txtDays.Text.Trim(), txtContent.Text.Trim(), txtDirection.Text.Trim());
            }
        }
    }
}
