// Stand-in for DevExpress (commercial UI suite, not served): handles the closing of an editor's drop-down.
namespace DevExpress.XtraEditors.Controls
{
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
}
