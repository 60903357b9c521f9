// Stand-in for DevExpress (commercial UI suite, not served): handles an editor value about to change.
namespace DevExpress.XtraEditors.Controls
{
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
}
