// Stand-in for DevExpress (commercial UI suite, not served): a node about to be drawn; a handler picks its state image
// (an index into the tree's StateImageList, -1 for none).
using System;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class GetStateImageEventArgs : EventArgs
    {
        public GetStateImageEventArgs(TreeListNode node, int nodeImageIndex)
        {
            Node = node;
            NodeImageIndex = nodeImageIndex;
        }

        public TreeListNode Node { get; }
        public int NodeImageIndex { get; set; }
    }
}
