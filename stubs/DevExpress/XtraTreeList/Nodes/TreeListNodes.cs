// Stand-in for DevExpress (commercial UI suite, not served): the child nodes of a tree list or of a node. Removing a
// node removes it from its tree (and its record from a bound data source).
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> items = new List<TreeListNode>();

        internal TreeListNodes(TreeList treeList, TreeListNode parentNode)
        {
            TreeList = treeList;
            ParentNode = parentNode;
        }

        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public int Count { get { return items.Count; } }
        public TreeListNode this[int index] { get { return items[index]; } }
        public TreeListNode FirstNode { get { return items.Count == 0 ? null : items[0]; } }
        public TreeListNode LastNode { get { return items.Count == 0 ? null : items[items.Count - 1]; } }

        public int IndexOf(TreeListNode node) { return items.IndexOf(node); }

        public void Remove(TreeListNode node)
        {
            if (items.Contains(node)) TreeList.DeleteNode(node);
        }

        /// <summary>Removes all the nodes (and their records).</summary>
        public void Clear()
        {
            TreeList.BeginUpdate();
            try
            {
                while (items.Count > 0) TreeList.DeleteNode(items[items.Count - 1]);
            }
            finally { TreeList.EndUpdate(); }
        }

        internal void Insert(int index, TreeListNode node)
        {
            items.Insert(System.Math.Max(0, System.Math.Min(index, items.Count)), node);
            node.ParentNode = ParentNode;
        }

        internal void Detach(TreeListNode node) { items.Remove(node); }
        internal void DetachAll() { items.Clear(); }
        internal void Sort(IComparer<TreeListNode> comparer) { items.Sort(comparer); }

        public IEnumerator<TreeListNode> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}
