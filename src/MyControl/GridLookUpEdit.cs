/*
 * A multi-select drop-down made of a read-only text box and a button that opens a
 * ToolStripDropDown hosting a CheckedListBox, filled from the DataTable rows. Checked rows are
 * held in two parallel lists, values from ValueMember and texts from DisplayMember. The ItemCheck
 * handler edits both lists whenever a box is toggled, and ShowText then rewrites the box from the
 * texts. ValueStr reads the values comma-joined, and setting it rebuilds both lists by matching a
 * comma-separated string against the rows. Values are always compared by their Convert.ToString
 * form, so 5 and "5" count as the same.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MyControl
{
    /// <summary>
    /// 多选下拉框：下拉列表列出 DataSource 的行，勾选的行的值放在 EditValues，
    /// 显示文字放在 DisplayValues，框中以逗号连接显示；ValueStr 是逗号连接的值。
    /// </summary>
    public class GridLookUpEdit : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly TextBox textBox = new TextBox();
        private readonly Button button = new Button();
        private readonly CheckedListBox listBox = new CheckedListBox();
        private readonly ToolStripDropDown popup = new ToolStripDropDown();
        /// <summary>
        /// Index i in editValues and index i in displayValues belong to the same checked row, and
        /// the order is the order in which rows were checked or matched.
        /// </summary>
        private IList<object> editValues = new List<object>();
        private IList<object> displayValues = new List<object>();
        private DataTable dataSource;

        public GridLookUpEdit()
        {
            // Read-only, so the text changes only through EditText and ShowText and always mirrors
            // displayValues.
            textBox.ReadOnly = true;
            textBox.Dock = DockStyle.Fill;
            button.Text = "▼";
            button.Dock = DockStyle.Right;
            button.Width = 20;
            button.Click += (s, e) => ShowPopup();
            listBox.CheckOnClick = true;
            // Turning off IntegralHeight lets ShowPopup give the list the exact computed height
            // instead of one rounded to whole items.
            listBox.IntegralHeight = false;
            listBox.ItemCheck += ListBox_ItemCheck;
            ToolStripControlHost host = new ToolStripControlHost(listBox);
            // Zero margin and padding on the host and the drop-down let the list fill the popup
            // with no gap around it.
            host.Margin = host.Padding = Padding.Empty;
            popup.Padding = Padding.Empty;
            popup.Items.Add(host);
            Controls.Add(textBox);
            Controls.Add(button);
            Size = new Size(150, 21);
        }

        /// <summary>下拉列表的行</summary>
        public DataTable DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                // New rows discard the whole selection, because the old values may not exist in
                // the new table.
                editValues.Clear();
                displayValues.Clear();
                EditText = "";
            }
        }

        /// <summary>显示的字段</summary>
        public string DisplayMember { get; set; }

        /// <summary>值字段</summary>
        public string ValueMember { get; set; }

        /// <summary>下拉列表的标题</summary>
        public string Caption { get; set; }

        /// <summary>下拉列表的视图设置</summary>
        public object View { get; set; }

        /// <summary>勾选行的值</summary>
        public IList<object> EditValues
        {
            get { return editValues; }
            // Null becomes an empty list, so Count, Clear and foreach elsewhere never meet a null
            // list.
            set { editValues = value ?? new List<object>(); }
        }

        /// <summary>勾选行的显示文字</summary>
        public IList<object> DisplayValues
        {
            get { return displayValues; }
            set { displayValues = value ?? new List<object>(); }
        }

        /// <summary>框中显示的文字</summary>
        public string EditText
        {
            get { return textBox.Text; }
            set { textBox.Text = value ?? ""; }
        }

        /// <summary>
        /// 勾选行的值以逗号连接，未勾选时为 null；赋值时按其中的值重新勾选（空串或 null 清空）。
        /// </summary>
        public string ValueStr
        {
            get
            {
                if (editValues.Count == 0)
                {
                    // Returns null rather than an empty string when nothing is checked.
                    return null;
                }
                List<string> values = new List<string>();
                foreach (object v in editValues)
                {
                    values.Add(Convert.ToString(v));
                }
                // For example, checked values 3 and 7 give "3,7".
                return string.Join(",", values.ToArray());
            }
            set
            {
                editValues.Clear();
                displayValues.Clear();
                // RemoveEmptyEntries drops blank pieces, so ",3,,7," yields 3 and 7. The pieces
                // are not trimmed before matching.
                List<string> wanted = new List<string>((value ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                if (dataSource != null)
                {
                    // The stored order follows the table rows, not the input string: "7,3" against
                    // rows 3 then 7 stores 3 and then 7. Pieces with no matching row are dropped,
                    // and a null dataSource leaves both lists empty.
                    foreach (DataRow row in dataSource.Rows)
                    {
                        if (wanted.Contains(Convert.ToString(row[ValueMember])))
                        {
                            // The row's own cell object is stored, not the string piece, so the
                            // stored values keep the column's type.
                            editValues.Add(row[ValueMember]);
                            displayValues.Add(row[DisplayMember]);
                        }
                    }
                }
                ShowText();
            }
        }

        /// <summary>打开下拉列表，按 EditValues 勾选各行</summary>
        public void ShowPopup()
        {
            if (dataSource == null)
            {
                return;
            }
            // The handler is detached while the items are rebuilt, so refilling the list cannot
            // add to or remove from editValues.
            listBox.ItemCheck -= ListBox_ItemCheck;
            listBox.Items.Clear();
            // The current values are turned into strings so that each row can be tested by its
            // textual value.
            List<string> chosen = new List<string>();
            foreach (object v in editValues)
            {
                chosen.Add(Convert.ToString(v));
            }
            foreach (DataRow row in dataSource.Rows)
            {
                listBox.Items.Add(new RowItem(row, Convert.ToString(row[DisplayMember])), chosen.Contains(Convert.ToString(row[ValueMember])));
            }
            listBox.ItemCheck += ListBox_ItemCheck;
            // The width is at least 150 and at least the control's width. The height is 20 plus
            // one item height per row, counting at least 3 rows, and capped at 300: with
            // ItemHeight 13, 5 rows give 85 and 30 rows give 410, which is cut to 300.
            listBox.Size = new Size(Math.Max(Width, 150), Math.Min(300, 20 + listBox.ItemHeight * Math.Max(listBox.Items.Count, 3)));
            // The popup opens directly below the control.
            popup.Show(this, new Point(0, Height));
        }

        /// <summary>
        /// ItemCheck fires before the box changes state, so the new state is read from e.NewValue
        /// and not from the item.
        /// </summary>
        private void ListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            DataRow row = ((RowItem)listBox.Items[e.Index]).Row;
            // The row's position in editValues, found by string comparison, or -1 if the value is
            // not there.
            int at = IndexOfValue(row[ValueMember]);
            // Checking a value that is already present adds nothing, so values never repeat.
            if (e.NewValue == CheckState.Checked && at < 0)
            {
                editValues.Add(row[ValueMember]);
                displayValues.Add(row[DisplayMember]);
            }
            else if (e.NewValue != CheckState.Checked && at >= 0)
            {
                editValues.RemoveAt(at);
                // The guard keeps the removal in range when DisplayValues was assigned a shorter
                // list than EditValues.
                if (at < displayValues.Count)
                {
                    displayValues.RemoveAt(at);
                }
            }
            ShowText();
        }

        /// <summary>
        /// A linear scan that returns the first index whose string form equals the value's.
        /// </summary>
        private int IndexOfValue(object value)
        {
            for (int i = 0; i < editValues.Count; i++)
            {
                if (Convert.ToString(editValues[i]) == Convert.ToString(value))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// The box text comes only from displayValues; for example, texts A and B show "A,B".
        /// </summary>
        private void ShowText()
        {
            List<string> texts = new List<string>();
            foreach (object d in displayValues)
            {
                texts.Add(Convert.ToString(d));
            }
            EditText = string.Join(",", texts.ToArray());
        }
    }
}
