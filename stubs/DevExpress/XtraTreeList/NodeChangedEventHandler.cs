// Stand-in for DevExpress (commercial UI suite, not served): handles a change of a node.
namespace DevExpress.XtraTreeList
{
    public delegate void NodeChangedEventHandler(object sender, NodeChangedEventArgs e);
}
