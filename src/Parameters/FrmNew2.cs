/*
 * Adds or renames one other name of a disease. The caller sets the static Report_m_iils_id, and
 * sets SelectRow only to rename; loading copies DETIAL_NAME from that row. Closing clears
 * SelectRow but keeps Report_m_iils_id, so each opening is an add unless SelectRow is set again.
 * Save trims the name, inserts or updates it with the worker id, and closes with OK only when the
 * business object returns no error text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 疾病别名的新增、修改 (report_m_iils_detial): an other name of the disease Report_m_iils_id;
    /// the caller sets SelectRow to change one and leaves it empty to add one; the dialog forgets
    /// it when it closes.
    /// </summary>
    public class FrmNew2 : XtraForm
    {
        /// <summary>别名所属的疾病</summary>
        public static int Report_m_iils_id;

        /// <summary>要修改的别名</summary>
        public static DataRow SelectRow;

        readonly Jb_worker_lstBE jb_worker;
        readonly TextEdit txtName = new TextEdit();
        readonly SimpleButton btnSave = new SimpleButton();

        public FrmNew2(Jb_worker_lstBE jb_worker)
        {
            this.jb_worker = jb_worker;
            LabelControl label = new LabelControl { Text = "疾病别名：", Location = new Point(12, 18) };
            txtName.Name = "txtName";
            txtName.SetBounds(90, 14, 260, 22);
            btnSave.Text = "保存";
            btnSave.SetBounds(270, 50, 80, 28);
            btnSave.Click += btnSave_Click;
            Controls.AddRange(new Control[] { label, txtName, btnSave });
            ClientSize = new Size(370, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            // Enter runs the same save as the button, with the same checks.
            AcceptButton = btnSave;
        }

        protected override void OnLoad(EventArgs e)
        {
            if (SelectRow != null) txtName.Text = SelectRow["DETIAL_NAME"].ToString();
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            SelectRow = null;
            base.OnFormClosed(e);
        }

        /// <summary>保存：the name may not be empty.</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A name made only of spaces counts as empty because it is trimmed first, and the
            // dialog stays open.
            if (txtName.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入疾病别名！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Report_m_iils_detialBE be = new Report_m_iils_detialBE { Report_m_iils_id = Report_m_iils_id, Detial_name = txtName.Text.Trim() };
            string err = "";
            // Only SelectRow decides the call: null inserts, while a row updates the record whose
            // id the row holds in REPORT_M_IILS_DETIAL_ID.
            if (SelectRow == null)
            {
                new Report_m_iils_detialBF().Insert(be, ref err, jb_worker.Worker_id);
            }
            else
            {
                be.Report_m_iils_detial_id = Convert.ToInt32(SelectRow["REPORT_M_IILS_DETIAL_ID"]);
                new Report_m_iils_detialBF().UpDate(be, ref err, jb_worker.Worker_id);
            }
            // Any error text keeps the dialog open without a DialogResult, so the caller sees no
            // OK and the user can try again.
            if (err != "")
            {
                XtraMessageBox.Show(err, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
