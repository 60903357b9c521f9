/*
 * A dialog that adds one illness record or changes the one the caller chose, with a name, code,
 * statistics type and memo. The caller puts the row to change in the static SelectRow before
 * showing the dialog, and OnLoad moves it into editing, so one form object stays either an add or
 * an edit for its whole life. The save button checks the name, then inserts or updates through
 * Report_m_iilsBF. It passes the resulting id to the caller's callback and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace CheckUpManager5
{
    /// <summary>
    /// 疾病名称: adds an illness the reports count, or changes the one the caller put in SelectRow
    /// (as the chief check's illness list shows it: 疾病ID, 疾病名称, 疾病编码, 备注); saving hands its
    /// id to the caller.
    /// </summary>
    public class FrmRiilsAdd_Only : XtraForm
    {
        /// <summary>The illness to change, set by the caller before the dialog shows; null to add one.</summary>
        public static DataRow SelectRow;

        /// <summary>
        /// Its Worker_id is stamped on every insert and update as the worker making the change.
        /// </summary>
        readonly Jb_worker_lstBE worker;
        /// <summary>
        /// Receives the illness id, only after a save succeeds and before the dialog closes.
        /// </summary>
        readonly Action<int> saved;
        /// <summary>
        /// The row being changed, taken from SelectRow in OnLoad; null makes the save an insert.
        /// </summary>
        DataRow editing;
        private TextEdit txtName;
        private TextEdit txtNumber;
        private LookUpEdit lueType;
        private TextEdit txtMemo;

        public FrmRiilsAdd_Only(Jb_worker_lstBE worker, Action<int> saved)
        {
            this.worker = worker;
            this.saved = saved;
            txtName = new TextEdit { Name = "txtName", Location = new System.Drawing.Point(90, 14), Width = 220 };
            txtNumber = new TextEdit { Name = "txtNumber", Location = new System.Drawing.Point(90, 44), Width = 220 };
            lueType = new LookUpEdit { Name = "lueType", Location = new System.Drawing.Point(90, 74), Width = 220 };
            lueType.Properties.Columns.Add(new LookUpColumnInfo("DISEASE_TYPE_NAME", "统计类型"));
            lueType.Properties.DisplayMember = "DISEASE_TYPE_NAME";
            lueType.Properties.ValueMember = "DISEASE_TYPE_ID";
            lueType.Properties.NullText = "";
            // Only types whose use_state_id is 1 or null are listed (nvl turns null into 1),
            // ordered by place and then by id. The list is filled here so that OnLoad can later
            // set EditValue to a type that is already present.
            lueType.Properties.DataSource = new QueryBF().GetTable("select disease_type_id, disease_type_name from zj_disease_type where nvl(use_state_id, 1) = 1 order by place, disease_type_id");
            txtMemo = new TextEdit { Name = "txtMemo", Location = new System.Drawing.Point(90, 104), Width = 220 };
            SimpleButton btnSave = new SimpleButton { Name = "btnSave", Text = "保存", Location = new System.Drawing.Point(235, 138), Width = 75 };
            btnSave.Click += new EventHandler(btnSave_Click);
            Controls.AddRange(new Control[] {
                new LabelControl { Text = "疾病名称：", Location = new System.Drawing.Point(16, 18) }, txtName,
                new LabelControl { Text = "疾病编码：", Location = new System.Drawing.Point(16, 48) }, txtNumber,
                new LabelControl { Text = "统计类型：", Location = new System.Drawing.Point(16, 78) }, lueType,
                new LabelControl { Text = "备注：", Location = new System.Drawing.Point(16, 108) }, txtMemo, btnSave });
            Text = "疾病名称-增加";
            ClientSize = new System.Drawing.Size(330, 176);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>Shows the illness the caller chose to change, once.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // SelectRow is read and then cleared at once, so it applies to one dialog only; a
            // dialog opened later without setting it adds a new illness.
            editing = SelectRow;
            SelectRow = null;
            if (editing == null) return;
            txtName.Text = editing["疾病名称"].ToString();
            txtNumber.Text = editing["疾病编码"].ToString();
            txtMemo.Text = editing["备注"].ToString();
            // The caller's row carries no statistics type, so it is read from report_m_iils by the
            // row's 疾病ID; the query's column comes back as ILLS_TYPE_ID.
            DataRow ill = new QueryBF().GetTable("select ills_type_id from report_m_iils where report_m_iils_id = ?", StaticTool.ToInt(editing["疾病ID"])).Rows[0];
            lueType.EditValue = ill["ILLS_TYPE_ID"];
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name stops the save; code, type and memo may be left
            // empty.
            if (txtName.Text.Trim() == "")
            {
                XtraMessageBox.Show("疾病名称不能为空！", "提示");
                return;
            }
            Report_m_iilsBF bf = new Report_m_iilsBF();
            int typeId = StaticTool.ToInt(lueType.EditValue);
            int illId;
            if (editing == null)
            {
                // The int that Insert returns is the id handed to saved.
                illId = bf.Insert(txtName.Text.Trim(), txtNumber.Text.Trim(), typeId, txtMemo.Text.Trim(), worker.Worker_id);
            }
            else
            {
                illId = StaticTool.ToInt(editing["疾病ID"]);
                // Update signals failure with a non-empty string; the dialog then stays open and
                // saved is not called.
                string error = bf.Update(illId, txtName.Text.Trim(), txtNumber.Text.Trim(), typeId, txtMemo.Text.Trim(), worker.Worker_id);
                if (error != "")
                {
                    XtraMessageBox.Show(error, "提示");
                    return;
                }
            }
            // The caller gets the id before DialogResult is set and the dialog closes.
            saved(illId);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
