// Stand-in for DevExpress (commercial UI suite, not served): handles a tab control's change of page.
namespace DevExpress.XtraTab
{
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
}
