// Stand-in for DevExpress (commercial UI suite, not served): the handler of a navigation link's
// click.
namespace DevExpress.XtraNavBar
{
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
}
