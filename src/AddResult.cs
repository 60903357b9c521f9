/*
 * A dialog for editing a list of conclusions. The given list fills the list box, and 添加 appends
 * the trimmed text of the edit box when it is not blank and not already listed. 删除 removes the
 * selected entry. 确定 copies the entries, in their shown order, into a new list, passes it to done,
 * and closes with OK. The caller's list is only read, and closing any other way never calls done.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 其他结论: the conclusions of an occupational check-up as a list to which the doctor adds
    /// names and from which he takes them; 确定 hands the list back to the caller's action.
    /// </summary>
    public class AddResult : XtraForm
    {
        readonly ListBox lstResult = new ListBox();
        readonly TextEdit txtResult = new TextEdit();

        public AddResult(List<string> results, Action<List<string>> done)
        {
            Text = "其他结论";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 320);
            lstResult.Name = "lstResult";
            lstResult.SetBounds(12, 12, 300, 260);
            foreach (string r in results)
            {
                lstResult.Items.Add(r);
            }
            txtResult.Name = "txtResult";
            txtResult.SetBounds(12, 284, 300, 22);
            SimpleButton btnAdd = Button("添加", 284, delegate
            {
                // Blank input is skipped, and duplicates are checked on the trimmed text, so "肺结节
                // " is refused once "肺结节" is listed.
                if (txtResult.Text.Trim() != "" && !lstResult.Items.Contains(txtResult.Text.Trim()))
                {
                    lstResult.Items.Add(txtResult.Text.Trim());
                    txtResult.Text = "";
                }
            });
            SimpleButton btnRemove = Button("删除", 12, delegate
            {
                if (lstResult.SelectedIndex >= 0)
                {
                    lstResult.Items.RemoveAt(lstResult.SelectedIndex);
                }
            });
            SimpleButton btnOk = Button("确定", 248, delegate
            {
                List<string> list = new List<string>();
                foreach (object item in lstResult.Items)
                {
                    list.Add(item.ToString());
                }
                done(list);
                DialogResult = DialogResult.OK;
                Close();
            });
            Controls.AddRange(new Control[] { lstResult, txtResult, btnAdd, btnRemove, btnOk });
        }

        /// <summary>
        /// Each button sits in the right-hand column at x 324, sized 84 by 26. Only its top
        /// differs: 12 for 删除, 248 for 确定 and 284 for 添加, which is level with the text box.
        /// </summary>
        SimpleButton Button(string caption, int top, EventHandler click)
        {
            SimpleButton b = new SimpleButton { Text = caption, Bounds = new Rectangle(324, top, 84, 26) };
            b.Click += click;
            return b;
        }
    }
}
