// Stand-in for DevExpress (commercial UI suite, not served): what is at a point of a grid view: the part, the row and
// the column.
using System.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// Holds a hit result fixed at construction; the In* flags derive from HitTest alone, while the
    /// group and data row tests also query View.
    /// </summary>
    public class GridHitInfo
    {
        public GridHitInfo(GridView view, Point hitPoint, GridHitTest hitTest, int rowHandle, GridColumn column)
        {
            View = view;
            HitPoint = hitPoint;
            HitTest = hitTest;
            RowHandle = rowHandle;
            Column = column;
        }

        public GridView View { get; }
        public Point HitPoint { get; }
        public GridHitTest HitTest { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public bool IsValid { get { return HitTest != GridHitTest.None; } }
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.Row || HitTest == GridHitTest.RowIndicator; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InGroupRow { get { return InRow && View.IsGroupRow(RowHandle); } }
        public bool InDataRow { get { return InRow && View.IsDataRow(RowHandle); } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel; } }
    }
}
