// Stand-in for DevExpress (commercial UI suite, not served): handles a value that failed its check.
namespace DevExpress.XtraEditors.Controls
{
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
}
