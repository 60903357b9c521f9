// Stand-in for DevExpress (commercial UI suite, not served): handles a change of the focused node.
namespace DevExpress.XtraTreeList
{
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
}
