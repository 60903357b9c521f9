using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CheckUpManagerFifthly
{
    /// <summary>
    /// 拆分主检建议: splits an advice line of a chief check in several: each line of its finding as
    /// the doctor breaks it becomes a line of its own, with the rest of the line's values; OK hands
    /// the new lines to the caller.
    /// </summary>
    public class FrmCMCheckMain_CFZJJY : XtraForm
    {
        readonly DataTable lines;
        readonly DataRow row;
        readonly Action<List<DataRow>> split;
        private MemoEdit txtCheckResult;

        /// <param name="lines">An empty table of the advice lines' columns, for the new lines.</param>
        /// <param name="row">The line to split.</param>
        public FrmCMCheckMain_CFZJJY(DataTable lines, DataRow row, Action<List<DataRow>> split)
        {
            this.lines = lines;
            this.row = row;
            this.split = split;
            txtCheckResult = new MemoEdit { Name = "txtCheckResult", Text = row["CHECK_RESULT"].ToString(), Location = new System.Drawing.Point(12, 30), Size = new System.Drawing.Size(420, 160) };
            SimpleButton btnOk = new SimpleButton { Name = "btnOk", Text = "拆分", Location = new System.Drawing.Point(357, 198), Width = 75 };
            btnOk.Click += new EventHandler(btnOk_Click);
            Controls.AddRange(new Control[] { new LabelControl { Text = "每行拆成一条建议：", Location = new System.Drawing.Point(12, 10) }, txtCheckResult, btnOk });
            Text = "拆分主检建议";
            ClientSize = new System.Drawing.Size(446, 234);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (string part in txtCheckResult.Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (part.Trim() == "") continue;
                DataRow line = lines.NewRow();
                foreach (DataColumn column in lines.Columns)
                {
                    line[column.ColumnName] = row[column.ColumnName];
                }
                line["CHECK_RESULT"] = part.Trim();
                rows.Add(line);
            }
            if (rows.Count == 0)
            {
                XtraMessageBox.Show("拆分行综述无内容", "提示");
                return;
            }
            split(rows);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
