/*
 * Builds a small dialog in code for one visit advice text. Each of the two public constructors
 * sets only one of added or changed, and that choice decides whether saving inserts or updates.
 * Either way the result goes back through the callback and the dialog closes with OK; blank text
 * or a failed update keeps it open.
 */
using System;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 就诊建议: adds or changes a visit advice of the chief check; saving hands it to the caller.
    /// </summary>
    public class FrmMedicalAdviceAcs : XtraForm
    {
        readonly int workerId;
        readonly int id;
        /// <summary>
        /// The text shown on opening, handed back as the former text when a change is saved.
        /// </summary>
        readonly string before;
        /// <summary>
        /// Only one of added and changed is set; added being null is what marks change mode.
        /// </summary>
        readonly Action<int, string> added;
        readonly Action<int, string, string> changed;
        private TextEdit txtAdvice;

        /// <summary>Adds a visit advice; added gets its id and text.</summary>
        public FrmMedicalAdviceAcs(int workerId, int id, Action<int, string> added) : this(workerId, id, "")
        {
            this.added = added;
            Text = "增加就诊建议";
        }

        /// <summary>Changes the visit advice of that id; changed gets its id, former and new text.</summary>
        public FrmMedicalAdviceAcs(int workerId, int id, string advice, Action<int, string, string> changed) : this(workerId, id, advice)
        {
            this.changed = changed;
            Text = "修改就诊建议";
        }

        /// <summary>
        /// Shared setup that stores the ids and the first text and lays out the label, text box and
        /// button; the add constructor passes an empty text.
        /// </summary>
        FrmMedicalAdviceAcs(int workerId, int id, string advice)
        {
            this.workerId = workerId;
            this.id = id;
            before = advice;
            txtAdvice = new TextEdit { Name = "txtAdvice", Text = advice, Location = new System.Drawing.Point(80, 16), Width = 260 };
            SimpleButton btnSave = new SimpleButton { Name = "btnSave", Text = "保存", Location = new System.Drawing.Point(265, 50), Width = 75 };
            btnSave.Click += new EventHandler(btnSave_Click);
            Controls.AddRange(new Control[] { new LabelControl { Text = "就诊建议：", Location = new System.Drawing.Point(12, 20) }, txtAdvice, btnSave });
            ClientSize = new System.Drawing.Size(360, 86);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Trimmed, so text made only of spaces counts as empty and is refused.
            string advice = txtAdvice.Text.Trim();
            if (advice == "")
            {
                XtraMessageBox.Show("就诊建议不能为空！", "提示");
                return;
            }
            ZJ_Medical_AdviceBF bf = new ZJ_Medical_AdviceBF();
            if (added != null)
            {
                // The result of Insert goes to added as the new advice's id, along with the
                // trimmed text.
                added(bf.Insert(advice, workerId), advice);
            }
            else
            {
                // An empty string from Update means success; any other text is shown and the
                // dialog stays open.
                string error = bf.Update(id, advice, workerId);
                if (error != "")
                {
                    XtraMessageBox.Show(error, "提示");
                    return;
                }
                // Reached only in change mode, so changed is the callback set here.
                changed(id, before, advice);
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
