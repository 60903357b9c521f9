// Stand-in for DevExpress (commercial UI suite, not served): the navigation pane's options; held.
namespace DevExpress.XtraNavBar
{
    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
    }
}
