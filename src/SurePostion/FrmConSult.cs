/*
 * Builds the pick-list window for LW_ConSulutControl in code from that control's settings: a grid
 * bound to a DataView over GridViewDataSource, an optional search box that rewrites the view's
 * RowFilter, and a bottom bar with 确定 and an optional record count. Double-click, Enter or 确定 runs
 * Choose, which fills Chosen and closes with OK; Escape or the close box leaves Chosen empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SurePostion
{
    /// <summary>
    /// LW_ConSulutControl 弹出的选择窗口：列出各行，可按查找框筛选，双击或按确定选定后关闭。
    /// </summary>
    internal class FrmConSult : DevExpress.XtraEditors.XtraForm
    {
        private readonly LW_ConSulutControl setting;
        private readonly DataGridView grid = new DataGridView();
        private readonly TextBox txtFind = new TextBox();
        private readonly Label lblCount = new Label();
        private readonly DataView view;

        /// <summary>选定的行，取消时为空</summary>
        public readonly List<DataRow> Chosen = new List<DataRow>();

        public FrmConSult(LW_ConSulutControl setting)
        {
            this.setting = setting;
            Text = setting.ITitle;
            Size = new Size(setting.IWidth, setting.IHeight);
            FormBorderStyle = setting.IBorderStyle;
            WindowState = setting.IState;
            ControlBox = setting.IControlBox;
            MaximizeBox = setting.IMaximizeBox;
            MinimizeBox = setting.IMinimizeBox;
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;

            // A null source is replaced by an empty table so the view, filter and count still work
            // and show 0 records.
            view = new DataView(setting.GridViewDataSource ?? new DataTable());
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = setting.SelectMode == LW_ConSulutControl.EnumSelectMode.Multi;
            grid.DataSource = view;
            // Columns are generated on each binding, so the listed ones are hidden again after
            // every bind.
            grid.DataBindingComplete += (s, e) => HideColumns();
            grid.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0)
                {
                    Choose();
                }
            };

            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button btnOk = new Button { Text = "确定" };
            btnOk.Click += (s, e) => Choose();
            lblCount.AutoSize = true;
            lblCount.Margin = new Padding(3, 8, 20, 3);
            lblCount.Visible = setting.ShowRecordCount;
            bottom.Controls.Add(btnOk);
            bottom.Controls.Add(lblCount);

            txtFind.Dock = DockStyle.Top;
            txtFind.Visible = setting.ShowGridFindPanel;
            txtFind.TextChanged += (s, e) => Filter(txtFind.Text);

            // The Fill grid is added first so that the top search box and bottom bar take their
            // space before it, and the grid is not drawn over them.
            Controls.Add(grid);
            Controls.Add(txtFind);
            Controls.Add(bottom);
            ShowCount();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // KeyPreview routes keys here before the grid. Enter picks rows only when there is a
            // current row; Escape closes without choosing.
            if (e.KeyCode == Keys.Enter && grid.CurrentRow != null)
            {
                e.Handled = true;
                Choose();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>只留下有一列与 text 相匹配（LikePlace）的行</summary>
        public void Filter(string text)
        {
            // Quotes are doubled for the filter's string literal, and [, * and % are bracketed so
            // LIKE takes them literally; for example, 50% becomes 50[%].
            string value = text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            List<string> conditions = new List<string>();
            if (value != "")
            {
                // Under matches at the start and anything else matches anywhere: typing 张 gives
                // '张%' or '%张%'.
                string pattern = setting.LikePlace == LW_ConSulutControl.EnumLikePlace.Under ? value + "%" : "%" + value + "%";
                foreach (DataColumn column in view.Table.Columns)
                {
                    // Each column is converted to text so numbers and dates can match too, and the
                    // conditions are joined with or. Empty text yields an empty filter, which
                    // shows every row.
                    conditions.Add("Convert([" + column.ColumnName + "], 'System.String') like '" + pattern + "'");
                }
            }
            view.RowFilter = string.Join(" or ", conditions.ToArray());
            ShowCount();
        }

        private void HideColumns()
        {
            foreach (object name in setting.GridViewVisibleColNameList ?? new System.Collections.ArrayList())
            {
                if (grid.Columns.Contains(Convert.ToString(name)))
                {
                    grid.Columns[Convert.ToString(name)].Visible = false;
                }
            }
        }

        private void ShowCount()
        {
            lblCount.Text = "共 " + view.Count + " 条记录";
        }

        private void Choose()
        {
            Chosen.Clear();
            foreach (DataGridViewRow row in grid.SelectedRows)
            {
                // Inserting at 0 keeps Chosen in the reverse of SelectedRows' order; the first
                // entry becomes the control's row value.
                Chosen.Insert(0, ((DataRowView)row.DataBoundItem).Row);
            }
            // With no selected row, the current row is used. If neither exists, nothing happens
            // and the window stays open.
            if (Chosen.Count == 0 && grid.CurrentRow != null)
            {
                Chosen.Add(((DataRowView)grid.CurrentRow.DataBoundItem).Row);
            }
            if (Chosen.Count > 0)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
