/*
 * Builds a small always-on-top search window for LW_SurePostion, with a column list from its
 * LookUpDataSource, a text box and a 查找下一个 button. Each search calls the control's FindNext, which
 * moves the focus, so repeated clicks step through successive matches.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SurePostion
{
    /// <summary>
    /// LW_SurePostion 的定位窗口：选列、输入文字，“查找下一个”定位到下一处匹配的行。
    /// </summary>
    internal class FrmQuickPostion : DevExpress.XtraEditors.XtraForm
    {
        private readonly LW_SurePostion setting;
        private readonly ComboBox cboColumn = new ComboBox();
        private readonly TextBox txtValue = new TextBox();

        public FrmQuickPostion(LW_SurePostion setting)
        {
            this.setting = setting;
            Text = "快速定位";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(330, 80);
            TopMost = true;
            cboColumn.DropDownStyle = ComboBoxStyle.DropDownList;
            Button btnFind = new Button { Text = "查找下一个", AutoSize = true };
            btnFind.Click += (s, e) => Find();
            // Enter in the text box searches just like the button.
            txtValue.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    Find();
                }
            };
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, Padding = new Padding(6) };
            table.Controls.Add(new Label { Text = "列", AutoSize = true, Margin = new Padding(3, 7, 3, 3) }, 0, 0);
            table.Controls.Add(cboColumn, 1, 0);
            table.Controls.Add(new Label { Text = "内容", AutoSize = true, Margin = new Padding(3, 7, 3, 3) }, 0, 1);
            table.Controls.Add(txtValue, 1, 1);
            table.Controls.Add(btnFind, 2, 1);
            Controls.Add(table);
            LoadColumns();
        }

        /// <summary>按定位控件当前的设置列出可选的列</summary>
        public void LoadColumns()
        {
            // Unbinding first lets the member names change while nothing is bound. The control's
            // current settings are then bound afresh, which is how a reopened window picks up a
            // changed source.
            cboColumn.DataSource = null;
            cboColumn.DisplayMember = setting.DisplayMember;
            cboColumn.ValueMember = setting.ValueMember;
            cboColumn.DataSource = setting.LookUpDataSource;
        }

        private void Find()
        {
            if (cboColumn.SelectedValue == null)
            {
                MessageBox.Show("请选择要查找的列！", "提示");
                return;
            }
            // The selected value is passed as text: a field name for a grid, or a column number or
            // name for a tree.
            if (!setting.FindNext(Convert.ToString(cboColumn.SelectedValue), txtValue.Text.Trim()))
            {
                MessageBox.Show("没有找到“" + txtValue.Text.Trim() + "”！", "提示");
            }
        }
    }
}
