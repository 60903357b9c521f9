// Stand-in for DevExpress (commercial UI suite, not served): how nodes are dragged; the value is held.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsDragAndDrop
    {
        public DragNodesMode DragNodesMode { get; set; }
    }
}
