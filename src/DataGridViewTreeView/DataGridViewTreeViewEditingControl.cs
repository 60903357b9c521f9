/*
 * A read-only text box that the grid uses to edit tree cells. A click or Alt+Down opens a popup
 * that holds a TreeView. Clicking a node closes the popup, puts the node's text in the box and
 * marks the cell dirty. The grid then reads that text through the IDataGridViewEditingControl
 * members and writes it to the cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 下拉树列的编辑框：点击（或按 Alt+↓）时在下方列出 TreeView，点选节点后框中显示节点文字并交回单元格。
    /// 表格重复使用同一个编辑框，所以 TreeView 中的节点在各次编辑间保留。
    /// </summary>
    public class DataGridViewTreeViewEditingControl : TextBox, IDataGridViewEditingControl
    {
        private readonly ToolStripDropDown popup = new ToolStripDropDown();
        private bool valueChanged;

        public DataGridViewTreeViewEditingControl()
        {
            // The box is read-only, so its text changes only when a node is chosen, never by
            // typing.
            ReadOnly = true;
            TreeView = new TreeView { HideSelection = false, Size = new Size(200, 240) };
            // Setting SelectedNode keeps the clicked node highlighted the next time the popup
            // opens, because HideSelection is off and the same tree is reused.
            TreeView.NodeMouseClick += (s, e) =>
            {
                TreeView.SelectedNode = e.Node;
                Choose(e.Node);
            };
            ToolStripControlHost host = new ToolStripControlHost(TreeView) { Margin = Padding.Empty, Padding = Padding.Empty };
            popup.Padding = Padding.Empty;
            popup.Items.Add(host);
        }

        /// <summary>下拉的树</summary>
        public TreeView TreeView { get; private set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ShowTree();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Alt && e.KeyCode == Keys.Down)
            {
                ShowTree();
            }
        }

        private void ShowTree()
        {
            // The tree widens to at least the box's width but never shrinks. For example, with a
            // 150-pixel box the 200-pixel default width stays.
            TreeView.Width = Math.Max(Width, TreeView.Width);
            popup.Show(this, new Point(0, Height));
        }

        private void Choose(TreeNode node)
        {
            popup.Close();
            Text = node.Text;
            valueChanged = true;
            // NotifyCurrentCellDirty tells the grid that the value changed, so the grid takes the
            // text when editing ends. Without a grid, only the flag is set.
            if (EditingControlDataGridView != null)
            {
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
        }

        public DataGridView EditingControlDataGridView { get; set; }

        public object EditingControlFormattedValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlValueChanged
        {
            get { return valueChanged; }
            set { valueChanged = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return Cursors.Default; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Up and Down stay with this control instead of moving the grid's current row. Other
            // keys go to the control only when the grid does not want them.
            return (keyData & Keys.KeyCode) == Keys.Down || (keyData & Keys.KeyCode) == Keys.Up || !dataGridViewWantsInputKey;
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return Text;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }
    }
}
