// Stand-in for DevExpress (commercial UI suite, not served): handles an event about a column of a view.
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);
}
