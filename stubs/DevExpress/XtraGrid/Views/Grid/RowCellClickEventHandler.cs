// Stand-in for DevExpress (commercial UI suite, not served): handles a click on a cell.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
}
