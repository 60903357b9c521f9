// Stand-in for DevExpress (commercial UI suite, not served): handles the drawing of a cell.
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}
