// Stand-in for DevExpress (commercial UI suite, not served): the data of a navigation link's click.
using System;

namespace DevExpress.XtraNavBar
{
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; }
        public NavBarItem Item { get { return Link.Item; } }
    }
}
