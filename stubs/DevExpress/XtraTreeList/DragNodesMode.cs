// Stand-in for DevExpress (commercial UI suite, not served): how nodes are dragged.
namespace DevExpress.XtraTreeList
{
    public enum DragNodesMode { None, Single, Multiple }
}
