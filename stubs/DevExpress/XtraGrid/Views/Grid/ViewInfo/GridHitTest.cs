// Stand-in for DevExpress (commercial UI suite, not served): the part of a grid view at a point.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnPanel, RowIndicator, RowCell, Row, EmptyRow, GroupPanel, Footer }
}
