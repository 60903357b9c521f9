// Stand-in for DevExpress (commercial UI suite, not served): the enumerations of the tab control.
using System;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InTabControlHeader, InActiveTabPageHeader, InAllTabPageHeaders, InAllTabPagesAndTabControlHeader, InActiveTabPageHeaderAndOnMouseHover }
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }

    [Flags]
    public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }
}
