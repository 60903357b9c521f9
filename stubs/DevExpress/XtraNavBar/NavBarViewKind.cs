// Stand-in for DevExpress (commercial UI suite, not served): how a navigation bar shows its groups.
// In a navigation pane one group is open at a time.
namespace DevExpress.XtraNavBar
{
    public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane }
}
