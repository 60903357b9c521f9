// Stand-in for DevExpress (commercial UI suite, not served): handles the styling of a cell.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
}
