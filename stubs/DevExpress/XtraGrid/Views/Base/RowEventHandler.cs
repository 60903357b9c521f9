// Stand-in for DevExpress (commercial UI suite, not served): handles an event about a row of a view.
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void RowEventHandler(object sender, RowEventArgs e);
}
