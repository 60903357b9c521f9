/*
 * Builds, entirely in code, a dialog that merges chosen chief-check advice lines into one line.
 * The department lookup is bound to the given table with its first row preselected. The items,
 * advice name, findings and advice are editable texts filled from the arguments. When the dialog
 * closes with OK, OnFormClosing reads every field and raises AddAdvice and AddAdvice2 with the
 * same values, the second one also carrying the advice name. Closing any other way raises nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace CheckUpManager5
{
    /// <summary>
    /// 合并主检建议: the chosen advice lines of a chief check made one: the department it goes under
    /// (one of the lines' departments), the joined findings and advice, which the doctor may edit;
    /// OK hands the merged line to the caller.
    /// </summary>
    public class FrmInOneAdv : XtraForm
    {
        /// <summary>
        /// The arguments are, in order: department id, department name, finding, advice and items.
        /// </summary>
        public delegate void AddAdv(string comID, string comName, string checkResult, string checkAdvice, string itemnams);
        public delegate void AddAdv2(string comID, string comName, string checkResult, string checkAdvice, string itemnams, string adviceresult);

        /// <summary>Raised by OK with the department (id, name), finding, advice and items.</summary>
        public event AddAdv AddAdvice;
        /// <summary>As AddAdvice, with the advice's name.</summary>
        public event AddAdv2 AddAdvice2;

        private LookUpEdit lueKs;
        private TextEdit txtItemNames;
        private TextEdit txtAdviceName;
        private MemoEdit txtCheckResult;
        private MemoEdit txtAdvice;

        /// <param name="departments">The departments of the chosen lines (ITEM_NAME, KSNAMEID).</param>
        /// <param name="itemNamesTable">The lines' distinct items (ITEM_NAMES).</param>
        public FrmInOneAdv(DataTable departments, string checkResult, string advice, DataTable itemNamesTable, string itemNames)
            : this(departments, checkResult, advice, itemNamesTable, itemNames, "")
        {
            // Runs after the six-argument constructor, so the field already exists. The advice
            // name is "" and cannot be edited, so AddAdvice2 always sends "" as the name from this
            // constructor.
            txtAdviceName.Enabled = false;
        }

        public FrmInOneAdv(DataTable departments, string checkResult, string advice, DataTable itemNamesTable, string itemNames, string adviceName)
        {
            lueKs = new LookUpEdit { Name = "lueKs", Location = new System.Drawing.Point(90, 12), Width = 200 };
            lueKs.Properties.Columns.Add(new LookUpColumnInfo("ITEM_NAME", "科室"));
            lueKs.Properties.DisplayMember = "ITEM_NAME";
            lueKs.Properties.ValueMember = "KSNAMEID";
            // An empty NullText makes the lookup show blank instead of a placeholder when no
            // department is selected.
            lueKs.Properties.NullText = "";
            lueKs.Properties.DataSource = departments;
            // The first department is preselected. An empty table leaves EditValue null, and the
            // id sent on OK is then "".
            if (departments.Rows.Count > 0) lueKs.EditValue = departments.Rows[0]["KSNAMEID"];
            txtItemNames = new TextEdit { Name = "txtItemNames", Text = itemNames, Location = new System.Drawing.Point(90, 42), Width = 360 };
            txtAdviceName = new TextEdit { Name = "txtAdviceName", Text = adviceName, Location = new System.Drawing.Point(90, 72), Width = 360 };
            txtCheckResult = new MemoEdit { Name = "txtCheckResult", Text = checkResult, Location = new System.Drawing.Point(90, 102), Size = new System.Drawing.Size(360, 70) };
            txtAdvice = new MemoEdit { Name = "txtAdvice", Text = advice, Location = new System.Drawing.Point(90, 180), Size = new System.Drawing.Size(360, 120) };
            // Giving each button a DialogResult makes a click close the dialog with that result,
            // which OnFormClosing then tests.
            SimpleButton btnOk = new SimpleButton { Name = "btnOk", Text = "确定", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(290, 310), Width = 75 };
            SimpleButton btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", Location = new System.Drawing.Point(375, 310), Width = 75, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] {
                new LabelControl { Text = "科室：", Location = new System.Drawing.Point(16, 16) }, lueKs,
                new LabelControl { Text = "项目：", Location = new System.Drawing.Point(16, 46) }, txtItemNames,
                new LabelControl { Text = "建议名称：", Location = new System.Drawing.Point(16, 76) }, txtAdviceName,
                new LabelControl { Text = "检查结果：", Location = new System.Drawing.Point(16, 106) }, txtCheckResult,
                new LabelControl { Text = "建议：", Location = new System.Drawing.Point(16, 184) }, txtAdvice,
                btnOk, btnCancel });
            // Esc triggers the cancel button, which closes with Cancel and sends nothing.
            CancelButton = btnCancel;
            Text = "合并主检建议";
            ClientSize = new System.Drawing.Size(470, 346);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>Closed with OK, the merged line goes to the caller.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Only an OK close goes on. Cancel, Esc and the title-bar close all return here.
            if (DialogResult != DialogResult.OK) return;
            // The id is the lookup value as text; the name is the text the lookup shows for it.
            string ksId = lueKs.EditValue == null ? "" : lueKs.EditValue.ToString();
            string ksName = lueKs.Text;
            // Each event is raised only if it has subscribers. If both are subscribed, both fire
            // with the same trimmed values.
            AddAdvice?.Invoke(ksId, ksName, txtCheckResult.Text.Trim(), txtAdvice.Text.Trim(), txtItemNames.Text.Trim());
            AddAdvice2?.Invoke(ksId, ksName, txtCheckResult.Text.Trim(), txtAdvice.Text.Trim(), txtItemNames.Text.Trim(), txtAdviceName.Text.Trim());
        }
    }
}
