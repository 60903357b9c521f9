// Stand-in for DevExpress (commercial UI suite, not served): asks a group's client height; a
// handler may change Height.
using System;

namespace DevExpress.XtraNavBar
{
    public class NavBarCalcGroupClientHeightEventArgs : EventArgs
    {
        public NavBarCalcGroupClientHeightEventArgs(NavBarGroup group, int height)
        {
            Group = group;
            Height = height;
        }

        public NavBarGroup Group { get; }
        public int Height { get; set; }
    }
}
