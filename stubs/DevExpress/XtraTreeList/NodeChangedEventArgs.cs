// Stand-in for DevExpress (commercial UI suite, not served): a node that changed, and what changed.
using System;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class NodeChangedEventArgs : EventArgs
    {
        public NodeChangedEventArgs(TreeListNode node, NodeChangeTypeEnum changeType)
        {
            Node = node;
            ChangeType = changeType;
        }

        public TreeListNode Node { get; }
        public NodeChangeTypeEnum ChangeType { get; }
    }
}
