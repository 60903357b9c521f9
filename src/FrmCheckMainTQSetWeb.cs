/*
 * Builds one label and one text box for each entry of Keys at runtime and fills the boxes from the
 * saved setting by position. When no centre code was saved, the centre falls back to the first row
 * of v_kh_hospital. Saving requires a centre code, writes the boxes back as the doctor's type-4
 * content, and then calls the owner's SetSqlCondtion through reflection with the seven values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 提取设置 of the paperless chief check: the centre the service knows (its code and name) and
    /// which of its clients the doctor takes next (sex, marriage, grade, ages). The setting is kept
    /// as the doctor's (type 4, "key = value" parts joined by ':') and handed to the web chief check
    /// that opened the window (its SetSqlCondtion).
    /// </summary>
    public class FrmCheckMainTQSetWeb : XtraForm
    {
        readonly Jb_worker_lstBE worker;
        /// <summary>
        /// Order matters: a box's index is its key's index, and the saved string and the parsing
        /// both follow this order.
        /// </summary>
        static readonly string[] Keys = { "Sex_Id", "Marriage_Type_Id", "Client_Class_Id", "age_start", "age_end", "Hospital_Code", "Hospital_Name" };
        readonly TextEdit[] edits = new TextEdit[Keys.Length];

        /// <param name="setting">The doctor's setting as kept; "" when he has none.</param>
        public FrmCheckMainTQSetWeb(Jb_worker_lstBE worker, string setting)
        {
            this.worker = worker;
            string[] captions = { "性别：", "婚姻：", "会员等级：", "年龄从：", "年龄到：", "医院编码：", "医院名称：" };
            // A null setting becomes "", which splits into one empty part, so every box starts
            // empty.
            string[] parts = (setting ?? "").Split(':');
            DataTable centre = new QueryBF().GetTable("select hospital_code, hospital_name from v_kh_hospital");
            for (int i = 0; i < Keys.Length; i++)
            {
                Controls.Add(new LabelControl { Text = captions[i], Location = new System.Drawing.Point(16, 16 + i * 30) });
                edits[i] = new TextEdit { Name = "txt" + Keys[i], Location = new System.Drawing.Point(100, 12 + i * 30), Width = 180 };
                // Parts are matched to boxes by position, not by the key before '='. For "Sex_Id =
                // 1:Marriage_Type_Id = ", box 0 gets "1", box 1 gets "" and the later boxes stay
                // empty.
                if (i < parts.Length && parts[i].Contains("=")) edits[i].Text = parts[i].Substring(parts[i].IndexOf('=') + 1).Trim();
                Controls.Add(edits[i]);
            }
            // Indexes 5 and 6 are Hospital_Code and Hospital_Name. The saved name is replaced only
            // when the saved code is empty.
            if (edits[5].Text == "" && centre.Rows.Count > 0)
            {
                edits[5].Text = centre.Rows[0]["HOSPITAL_CODE"].ToString();
                edits[6].Text = centre.Rows[0]["HOSPITAL_NAME"].ToString();
            }
            SimpleButton btnSave = new SimpleButton { Name = "btnSave", Text = "确定", Location = new System.Drawing.Point(205, 12 + Keys.Length * 30), Width = 75 };
            btnSave.Click += new EventHandler(btnSave_Click);
            Controls.Add(btnSave);
            Text = "提取设置";
            ClientSize = new System.Drawing.Size(300, 50 + Keys.Length * 30);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (edits[5].Text.Trim() == "")
            {
                XtraMessageBox.Show("医院编码不能为空！", "提示");
                return;
            }
            string[] parts = new string[Keys.Length];
            // Colons are removed from each value, so splitting on ':' when the window opens again
            // still gives one part per key.
            for (int i = 0; i < Keys.Length; i++) parts[i] = Keys[i] + " = " + edits[i].Text.Replace(":", "").Trim();
            new JBBusiness().SetWorkerInfoContent(worker.Worker_id, 4, string.Join(":", parts));
            if (Owner != null)
            {
                object[] values = new object[Keys.Length];
                // The owner gets the centre code and name first and then the five filters in Keys
                // order, unlike the saved string. It must have a public instance method taking
                // exactly seven strings.
                values[0] = edits[5].Text.Trim();
                values[1] = edits[6].Text.Trim();
                for (int i = 0; i < 5; i++) values[i + 2] = edits[i].Text.Trim();
                Owner.GetType().GetMethod("SetSqlCondtion", new[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })
                    .Invoke(Owner, values);
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
