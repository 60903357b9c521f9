/*
 * Finds and focuses the next row in a DevExpress grid or tree whose cell text matches typed text.
 * ShowQuickPostionFrm opens one modeless FrmQuickPostion per control, and that window calls
 * FindNext with a column and text. FindNext branches to the grid or tree search; both start after
 * the focused row, wrap around, test cells with IsMatch under LikePlace and focus the first hit.
 */
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using MyDevTree;

namespace SurePostion
{
    /// <summary>
    /// 快速定位：ShowQuickPostionFrm 打开定位窗口，从 LookUpDataSource 中选一列（DisplayMember 显示，
    /// ValueMember 为表格的字段名或树的列序号），输入要找的文字，按 LikePlace 的方式在表格（或树）中
    /// 从当前行往下查找，找到就定位到那一行。
    /// </summary>
    public class LW_SurePostion : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>在哪种控件中查找。除 TreeList 外的各名称都指表格。</summary>
        public enum EnumControlType
        {
            /// <summary>
            /// Every name except TreeList has the value 0, so they all behave the same: FindNext
            /// searches GridViewControl unless ControlType is TreeList.
            /// </summary>
            GridView = 0,
            None = GridView,
            DataGridView = GridView,
            DevExpress_GridView = GridView,
            GridControl = GridView,
            GridContrl = GridView,
            DevfGridControl = GridView,
            GridViewControl = GridView,
            /// <summary>在树中查找</summary>
            TreeList = 1
        }

        /// <summary>匹配方式。同一方式的几个名称取同一个值。</summary>
        public enum EnumLikePlace
        {
            /// <summary>包含输入的文字</summary>
            All = 0,
            Default = All,
            BetweenTowNotNull = All,
            /// <summary>以输入的文字开头</summary>
            Left = 1,
            LeftTop = Left,
            At_Up = Left,
            /// <summary>以输入的文字结尾</summary>
            Right = 2,
            /// <summary>与输入的文字相同</summary>
            更新明确行 = 3,
            /// <summary>不包含输入的文字</summary>
            Not = 4
        }

        /// <summary>
        /// The window is kept and reused; once closed it is disposed, and the next call builds a
        /// new one.
        /// </summary>
        private FrmQuickPostion frm;

        /// <summary>在哪种控件中查找</summary>
        public EnumControlType ControlType { get; set; }

        /// <summary>匹配方式</summary>
        public EnumLikePlace LikePlace { get; set; }

        /// <summary>查找的表格</summary>
        public GridView GridViewControl { get; set; }

        /// <summary>查找的树</summary>
        public TreeList TreeListControl { get; set; }

        /// <summary>可选的列</summary>
        public DataTable LookUpDataSource { get; set; }

        public string DisplayMember { get; set; }

        public string ValueMember { get; set; }

        /// <summary>打开（或重新显示）control 的定位窗口</summary>
        public void ShowQuickPostionFrm(LW_SurePostion control)
        {
            if (control.frm == null || control.frm.IsDisposed)
            {
                control.frm = new FrmQuickPostion(control);
                // Shown modeless and owned by the control's form, so the user can keep working in
                // the grid.
                control.frm.Show(control.FindForm());
            }
            else
            {
                // A live window reloads its column list so that changes to LookUpDataSource or its
                // members show up.
                control.frm.LoadColumns();
                control.frm.Activate();
            }
        }

        /// <summary>单元格文字 cell 是否按 place 匹配 text（不分大小写）</summary>
        internal static bool IsMatch(string cell, string text, EnumLikePlace place)
        {
            // Both sides are upper-cased for a case-insensitive test, and null counts as empty.
            // For example, cell Abc with text ab under Left compares ABC with AB and gives true.
            // Empty text matches every cell under All and none under Not.
            cell = (cell ?? "").ToUpper();
            text = (text ?? "").ToUpper();
            switch (place)
            {
                case EnumLikePlace.Left:
                    return cell.StartsWith(text);
                case EnumLikePlace.Right:
                    return cell.EndsWith(text);
                case EnumLikePlace.更新明确行:
                    return cell == text;
                case EnumLikePlace.Not:
                    return !cell.Contains(text);
                default:
                    return cell.Contains(text);
            }
        }

        /// <summary>
        /// 从当前行的下一行起（到末尾后从头）查找列 field 与 text 匹配的行并定位到它；没有时返回 false。
        /// </summary>
        internal bool FindNext(string field, string text)
        {
            if (ControlType == EnumControlType.TreeList)
            {
                return TreeFindNext(field, text);
            }
            GridView gv = GridViewControl;
            if (gv == null || gv.RowCount == 0)
            {
                return false;
            }
            int start = gv.GetVisibleIndex(gv.FocusedRowHandle);
            // i runs from 1 to RowCount, so the focused row is tried last: with 5 rows and focus
            // at visible index 3, the order is 4, 0, 1, 2, 3.
            for (int i = 1; i <= gv.RowCount; i++)
            {
                int handle = gv.GetVisibleRowHandle((start + i) % gv.RowCount);
                // Group rows are skipped, and the displayed text, not the stored value, is
                // compared.
                if (gv.IsDataRow(handle) && IsMatch(gv.GetRowCellDisplayText(handle, field), text, LikePlace))
                {
                    gv.FocusedRowHandle = handle;
                    gv.MakeRowVisible(handle);
                    return true;
                }
            }
            return false;
        }

        /// <summary>在树中从当前节点之后（到末尾后从头）查找；column 为可见列的序号或字段名</summary>
        private bool TreeFindNext(string column, string text)
        {
            TreeList tree = TreeListControl;
            if (tree == null)
            {
                return false;
            }
            int index;
            object columnId = column;
            // A number within the range of visible columns picks that column, so 1 means the
            // second visible one; any other text is passed on as a field name.
            if (int.TryParse(column, out index) && index >= 0 && index < tree.VisibleColumns.Count)
            {
                columnId = tree.VisibleColumns[index];
            }
            List<TreeListNode> nodes = LWDevTreeCls.AllNodes(tree);
            // With no focused node, IndexOf gives -1 and the search begins at the first node; an
            // empty list skips the loop and returns false.
            int start = nodes.IndexOf(tree.FocusedNode);
            for (int i = 1; i <= nodes.Count; i++)
            {
                TreeListNode node = nodes[(start + i + nodes.Count) % nodes.Count];
                if (IsMatch(node.GetDisplayText(columnId), text, LikePlace))
                {
                    // Only the focus is moved; unlike the grid search, there is no explicit scroll
                    // call.
                    tree.FocusedNode = node;
                    return true;
                }
            }
            return false;
        }
    }
}
