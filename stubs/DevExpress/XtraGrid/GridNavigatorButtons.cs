// Stand-in for DevExpress (commercial UI suite, not served): the buttons of a grid's embedded navigator: they move through
// the rows of the grid's view, add, remove and edit them.
using System.Collections.Generic;

namespace DevExpress.XtraGrid
{
    public class GridNavigatorButtons
    {
        internal GridNavigatorButtons()
        {
            // PrevPage and NextPage move by a fixed ten rows in this stub; DevExpress moves by one
            // page, as many rows as the view shows.
            All = new List<GridNavigatorButton>
            {
                (First = new GridNavigatorButton("|<", "首记录", v => v.MoveFirst())),
                (PrevPage = new GridNavigatorButton("<<", "上一页", v => v.MoveBy(-10))),
                (Prev = new GridNavigatorButton("<", "上一记录", v => v.MovePrev())),
                (Next = new GridNavigatorButton(">", "下一记录", v => v.MoveNext())),
                (NextPage = new GridNavigatorButton(">>", "下一页", v => v.MoveBy(10))),
                (Last = new GridNavigatorButton(">|", "末记录", v => v.MoveLast())),
                (Append = new GridNavigatorButton("+", "添加", v => v.AddNewRow())),
                (Remove = new GridNavigatorButton("-", "删除", v => v.DeleteSelectedRows())),
                (Edit = new GridNavigatorButton("编辑", "编辑", v => v.ShowEditor())),
                (EndEdit = new GridNavigatorButton("确定", "完成编辑", v => v.UpdateCurrentRow())),
                (CancelEdit = new GridNavigatorButton("取消", "取消编辑", v => v.CancelUpdateCurrentRow()))
            };
        }

        internal List<GridNavigatorButton> All { get; }
        public GridNavigatorButton First { get; }
        public GridNavigatorButton PrevPage { get; }
        public GridNavigatorButton Prev { get; }
        public GridNavigatorButton Next { get; }
        public GridNavigatorButton NextPage { get; }
        public GridNavigatorButton Last { get; }
        public GridNavigatorButton Append { get; }
        public GridNavigatorButton Remove { get; }
        public GridNavigatorButton Edit { get; }
        public GridNavigatorButton EndEdit { get; }
        public GridNavigatorButton CancelEdit { get; }
        public bool EnabledAutoRepeat { get; set; } = true;
    }
}
