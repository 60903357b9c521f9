// Stand-in for DevExpress (commercial UI suite, not served): how the focus frame is drawn.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
}
