// Stand-in for DevExpress (commercial UI suite, not served): what is at a point of a tree list: the part, the node and
// the column.
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeListHitInfo
    {
        public TreeListHitInfo() { }

        public TreeListHitInfo(HitInfoType hitInfoType, TreeListNode node, TreeListColumn column)
        {
            HitInfoType = hitInfoType;
            Node = node;
            Column = column;
        }

        public HitInfoType HitInfoType { get; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
    }
}
