// Stand-in for DevExpress (commercial UI suite, not served): the enumerations of
// DevExpress.XtraBars.Docking.
namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }
}
