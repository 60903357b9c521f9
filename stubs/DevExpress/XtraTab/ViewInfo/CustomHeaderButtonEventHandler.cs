// Stand-in for DevExpress (commercial UI suite, not served): handles a press of a tab control's header button.
namespace DevExpress.XtraTab.ViewInfo
{
    public delegate void CustomHeaderButtonEventHandler(object sender, CustomHeaderButtonEventArgs e);
}
