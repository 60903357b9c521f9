// Stand-in for DevExpress (commercial UI suite, not served): handles a press of an editor button.
namespace DevExpress.XtraEditors.Controls
{
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
