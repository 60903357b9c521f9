// Stand-in for DevExpress (commercial UI suite, not served): handles the styling of a row.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
}
