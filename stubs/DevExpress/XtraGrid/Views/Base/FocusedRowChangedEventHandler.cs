// Stand-in for DevExpress (commercial UI suite, not served): handles a change of the focused row.
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}
