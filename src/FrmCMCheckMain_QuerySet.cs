using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 查询条件: the first-review lists' query by check-up number, name and company; OK hands the
    /// condition (" and ..." on the lists' columns) to the caller's query.
    /// </summary>
    public class FrmCMCheckMain_QuerySet : XtraForm
    {
        readonly Action<string> query;
        private TextEdit txtBarcode;
        private TextEdit txtName;
        private TextEdit txtGroup;

        /// <param name="query">Runs the list's query with the condition.</param>
        public FrmCMCheckMain_QuerySet(Action<string> query)
        {
            this.query = query;
            txtBarcode = AddField("预约单号：", 14);
            txtName = AddField("姓名：", 44);
            txtGroup = AddField("单位：", 74);
            SimpleButton btnOk = new SimpleButton { Name = "btnOk", Text = "查询", Location = new System.Drawing.Point(96, 108), Width = 80 };
            btnOk.Click += new EventHandler(btnOk_Click);
            Controls.Add(btnOk);
            Text = "查询条件";
            ClientSize = new System.Drawing.Size(290, 146);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        TextEdit AddField(string caption, int top)
        {
            Controls.Add(new LabelControl { Text = caption, Location = new System.Drawing.Point(16, top + 4) });
            TextEdit edit = new TextEdit { Location = new System.Drawing.Point(96, top), Width = 170 };
            Controls.Add(edit);
            return edit;
        }

        /// <summary>The condition that a column contains the text; "" when the text is empty.</summary>
        static string Contains(string column, TextEdit edit)
        {
            string text = edit.Text.Trim().Replace("'", "''");
            return text == "" ? "" : " and " + column + " like '%" + text + "%'";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            query(Contains("预约单号", txtBarcode) + Contains("姓名", txtName) + Contains("单位", txtGroup));
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
