// Stand-in for DevExpress (commercial UI suite, not served): handles the drawing of a column header.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);
}
