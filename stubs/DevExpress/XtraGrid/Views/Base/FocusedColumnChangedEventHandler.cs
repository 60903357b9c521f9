// Stand-in for DevExpress (commercial UI suite, not served): handles a change of the focused column.
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
}
