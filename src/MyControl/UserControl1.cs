/*
 * A single-select lookup box. Typing filters the DataTable rows into a ListBox inside a
 * ToolStripDropDown, and a click or Enter picks the highlighted row, putting its display text in
 * the box and its value in EditValue. The EditValue setter raises EditValueChanged only when the
 * value's string form changes. SetText raises settingText, so text set by code does not reopen the
 * filtered list; only typing while the box has focus does. With an empty filter and both tree
 * fields present, rows are listed depth-first and indented from the depths map, which ShowPopup
 * clears and AddChildren refills on every opening.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace MyControl
{
    /// <summary>
    /// 下拉选择框：输入文字时按 SourceIndex 字段（如拼音码）或显示字段筛选 DataSource 的行，
    /// 在下拉列表中点选或回车选定一行，EditValue 取该行 ValueMember 的值，文本显示 DisplayMember。
    /// 设了 KeyFileName 和 Parent_id 时，未输入文字的列表按上下级缩进排列。
    /// </summary>
    public class UserControl1 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>EditValue 改变时的处理方法</summary>
        public delegate void ValueChanged(object sender, EventArgs e);

        /// <summary>选定的值改变时发生</summary>
        public event ValueChanged EditValueChanged;

        private readonly TextBox textBox = new TextBox();
        private readonly ListBox listBox = new ListBox();
        private readonly ToolStripDropDown popup = new ToolStripDropDown();
        private DataTable dataSource;
        private object editValue;
        /// <summary>
        /// True only while SetText is assigning the text, so TextBox_TextChanged can tell code
        /// changes from typing.
        /// </summary>
        private bool settingText;

        public UserControl1()
        {
            textBox.Dock = DockStyle.Fill;
            textBox.TextChanged += TextBox_TextChanged;
            textBox.KeyDown += TextBox_KeyDown;
            listBox.IntegralHeight = false;
            // A click has already moved the selection to the clicked item, so PickSelected takes
            // that item.
            listBox.MouseClick += (s, e) => PickSelected();
            listBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    PickSelected();
                }
            };
            ToolStripControlHost host = new ToolStripControlHost(listBox);
            host.Margin = host.Padding = Padding.Empty;
            popup.Padding = Padding.Empty;
            popup.Items.Add(host);
            Controls.Add(textBox);
            Size = new Size(150, 21);
            // The default list size is 200 by 150; ShowPopup widens it to the control's width when
            // the control is wider.
            PopuWidth = 200;
            PopuHeight = 150;
        }

        /// <summary>下拉列表的行，可为 null</summary>
        public DataTable DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                // Refreshes the box text for the current value against the new rows. If no row
                // matches, the text is left as it was.
                ShowValueText();
            }
        }

        /// <summary>显示的字段</summary>
        public string DisplayMember { get; set; }

        /// <summary>值字段</summary>
        public string ValueMember { get; set; }

        /// <summary>输入文字时用来匹配的字段（如 PYM），未设时用显示字段</summary>
        public string SourceIndex { get; set; }

        /// <summary>主键字段，与 Parent_id 一起决定列表的上下级</summary>
        public string KeyFileName { get; set; }

        /// <summary>父键字段</summary>
        public string Parent_id { get; set; }

        /// <summary>下拉列表的标题</summary>
        public string ColumnName { get; set; }

        /// <summary>下拉列表的宽度</summary>
        public int PopuWidth { get; set; }

        /// <summary>下拉列表的高度</summary>
        public int PopuHeight { get; set; }

        /// <summary>下拉列表的大小</summary>
        public Size PopuSize
        {
            // PopuSize only packs and unpacks the two integer properties.
            get { return new Size(PopuWidth, PopuHeight); }
            set
            {
                PopuWidth = value.Width;
                PopuHeight = value.Height;
            }
        }

        /// <summary>Standard 时可输入筛选，其他值只能从列表中选</summary>
        public TextEditStyles TextEditStyles
        {
            get { return textBox.ReadOnly ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard; }
            // Every style other than Standard makes the box read-only, so the getter can only
            // report Standard or DisableTextEditor.
            set { textBox.ReadOnly = value != TextEditStyles.Standard; }
        }

        /// <summary>选定行的值，未选时为 null</summary>
        public object EditValue
        {
            get { return editValue; }
            set
            {
                // The comparison uses string forms, so 5 and "5" count as unchanged.
                // Convert.ToString turns null into an empty string, so a change between null and
                // "" raises no event.
                bool changed = !Equals(Convert.ToString(editValue), Convert.ToString(value));
                editValue = value;
                // The text is refreshed before the event is raised, so handlers already see the
                // new display text.
                ShowValueText();
                if (changed && EditValueChanged != null)
                {
                    EditValueChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>框中显示的文字</summary>
        public override string Text
        {
            get { return textBox.Text; }
            set { SetText(value); }
        }

        /// <summary>
        /// 当前应列出的行：有输入时为匹配的行，否则为全部行（有上下级时按上下级排列）。
        /// </summary>
        private List<DataRow> ListRows(string filter)
        {
            List<DataRow> rows = new List<DataRow>();
            if (dataSource == null)
            {
                return rows;
            }
            if (!string.IsNullOrEmpty(filter))
            {
                // The match column is SourceIndex when it names an existing column, and
                // DisplayMember otherwise.
                string column = !string.IsNullOrEmpty(SourceIndex) && dataSource.Columns.Contains(SourceIndex) ? SourceIndex : DisplayMember;
                // The match column is compared without regard to case, while DisplayMember is also
                // tested by a plain case-sensitive substring. For example, "zs" becomes "ZS" and
                // matches a SourceIndex value "ZSY".
                string upper = filter.Trim().ToUpper();
                foreach (DataRow row in dataSource.Rows)
                {
                    if (Convert.ToString(row[column]).ToUpper().Contains(upper) || Convert.ToString(row[DisplayMember]).Contains(filter.Trim()))
                    {
                        rows.Add(row);
                    }
                }
                return rows;
            }
            // IsTree reads dataSource.Columns; this is reached only after the null check above.
            if (IsTree)
            {
                // Builds the list from the root rows at depth 0 downward.
                AddChildren(rows, null, 0);
                return rows;
            }
            // Without a tree, every row is listed flat in table order.
            foreach (DataRow row in dataSource.Rows)
            {
                rows.Add(row);
            }
            return rows;
        }

        private bool IsTree
        {
            get
            {
                // A tree needs both field names set and both columns present in the table.
                return !string.IsNullOrEmpty(KeyFileName) && !string.IsNullOrEmpty(Parent_id)
                    && dataSource.Columns.Contains(KeyFileName) && dataSource.Columns.Contains(Parent_id);
            }
        }

        /// <summary>把 parent 的下级行按先后加入，根行的父键为空、为 0 或不在表中</summary>
        private void AddChildren(List<DataRow> rows, DataRow parent, int depth)
        {
            // Every call scans the whole table again, so each level of the tree costs a full pass
            // over the rows.
            foreach (DataRow row in dataSource.Rows)
            {
                string father = Convert.ToString(row[Parent_id]);
                // A row is a root when its parent key is empty, is "0", or is found in no row's
                // KeyFileName. Single quotes are doubled so the value stays inside the Select
                // filter literal. Otherwise a row is a child when its parent key equals the parent
                // row's key and it is not the parent itself.
                bool isChild = parent == null
                    ? father == "" || father == "0" || dataSource.Select(KeyFileName + " = '" + father.Replace("'", "''") + "'").Length == 0
                    : father == Convert.ToString(parent[KeyFileName]) && row != parent;
                // The Contains check keeps a row from being added twice, which also ends the
                // recursion when keys point back at rows already listed.
                if (isChild && !rows.Contains(row))
                {
                    rows.Add(row);
                    // The depth is recorded here so ShowPopup can indent the row.
                    depths[row] = depth;
                    AddChildren(rows, row, depth + 1);
                }
            }
        }

        /// <summary>
        /// Holds the depth of each row in the current listing. Rows not reached through AddChildren
        /// have no entry and are shown at depth 0.
        /// </summary>
        private readonly Dictionary<DataRow, int> depths = new Dictionary<DataRow, int>();

        private void ShowValueText()
        {
            // All four settings are needed; if any is missing, the box text stays unchanged.
            if (dataSource == null || editValue == null || string.IsNullOrEmpty(ValueMember) || string.IsNullOrEmpty(DisplayMember))
            {
                return;
            }
            foreach (DataRow row in dataSource.Rows)
            {
                // The first row whose value matches as a string sets the text.
                if (Convert.ToString(row[ValueMember]) == Convert.ToString(editValue))
                {
                    SetText(Convert.ToString(row[DisplayMember]));
                    return;
                }
            }
        }

        private void SetText(string text)
        {
            settingText = true;
            textBox.Text = text;
            settingText = false;
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // Text changes made while the box is not focused, or made through SetText, do not open
            // the list.
            if (!settingText && textBox.Focused)
            {
                ShowPopup(textBox.Text);
            }
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Down always lists every row through an empty filter. Enter with the popup closed
            // lists the rows matching the current text. Enter with the popup open picks the
            // highlighted row.
            if (e.KeyCode == Keys.Down || (e.KeyCode == Keys.Enter && !popup.Visible))
            {
                ShowPopup(e.KeyCode == Keys.Down ? "" : textBox.Text);
                // ShowPopup ends by focusing the text box, so focus is moved to the list
                // afterwards so the arrow keys move the selection.
                listBox.Focus();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                PickSelected();
            }
        }

        /// <summary>打开下拉列表，列出与 filter 匹配的行</summary>
        public void ShowPopup(string filter)
        {
            // Stale depths are cleared before ListRows refills them, so a filtered list is never
            // indented from an earlier tree listing.
            depths.Clear();
            listBox.BeginUpdate();
            listBox.Items.Clear();
            foreach (DataRow row in ListRows(filter))
            {
                int depth;
                depths.TryGetValue(row, out depth);
                // Two spaces of indent per level, so a row at depth 2 gets four leading spaces.
                listBox.Items.Add(new RowItem(row, new string(' ', depth * 2) + Convert.ToString(row[DisplayMember])));
            }
            listBox.EndUpdate();
            // With no matching rows, the popup closes instead of showing an empty list.
            if (listBox.Items.Count == 0)
            {
                popup.Close();
                return;
            }
            // The first row is preselected so that Enter picks it at once.
            listBox.SelectedIndex = 0;
            listBox.Size = new Size(Math.Max(PopuWidth, Width), PopuHeight);
            if (!popup.Visible)
            {
                popup.Show(this, new Point(0, Height));
            }
            // Focus goes back to the text box so typing can go on narrowing the list.
            textBox.Focus();
        }

        private void PickSelected()
        {
            // The selection is read before the popup closes; with no selection, nothing changes.
            RowItem item = listBox.SelectedItem as RowItem;
            popup.Close();
            if (item != null)
            {
                // SetText writes the text without reopening the list. The EditValue setter then
                // looks the text up again and raises the event if the value changed.
                SetText(Convert.ToString(item.Row[DisplayMember]));
                EditValue = item.Row[ValueMember];
            }
        }
    }
}
