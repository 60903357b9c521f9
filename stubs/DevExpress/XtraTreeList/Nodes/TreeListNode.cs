// Stand-in for DevExpress (commercial UI suite, not served): a node of a tree list: a record of its data source (or the
// values given to AppendNode), its child nodes, whether they show, and a Tag.
namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        bool expanded;
        object tag;

        internal TreeListNode(TreeList treeList, int id, object record, object[] values)
        {
            TreeList = treeList;
            Id = id;
            Record = record;
            Values = values;
            Nodes = new TreeListNodes(treeList, this);
        }

        /// <summary>The index of the node's record in the data source (the order added, for unbound nodes).</summary>
        public int Id { get; }
        public TreeList TreeList { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        internal object Record { get; }
        internal object[] Values { get; }

        /// <summary>The collection the node is in.</summary>
        public TreeListNodes Owner { get { return ParentNode == null ? TreeList.Nodes : ParentNode.Nodes; } }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public TreeListNode RootNode { get { return ParentNode == null ? this : ParentNode.RootNode; } }
        public TreeListNode FirstNode { get { return Nodes.FirstNode; } }

        public TreeListNode PrevNode
        {
            get { int i = Owner.IndexOf(this); return i > 0 ? Owner[i - 1] : null; }
        }

        public TreeListNode NextNode
        {
            get { int i = Owner.IndexOf(this); return i >= 0 && i < Owner.Count - 1 ? Owner[i + 1] : null; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                expanded = value;
                TreeList.OnNodeChanged(this, value ? NodeChangeTypeEnum.Expanded : NodeChangeTypeEnum.Collapsed);
            }
        }

        public object Tag
        {
            get { return tag; }
            set { tag = value; TreeList.OnNodeChanged(this, NodeChangeTypeEnum.Tag); }
        }

        public bool Selected
        {
            get { return TreeList.FocusedNode == this; }
            set { if (value) TreeList.FocusedNode = this; }
        }

        /// <summary>The value of a column (a TreeListColumn, a field name or a column index).</summary>
        public object GetValue(object columnId)
        {
            return TreeList.GetNodeValue(this, columnId);
        }

        public void SetValue(object columnId, object value)
        {
            TreeList.SetNodeValue(this, columnId, value);
        }

        public string GetDisplayText(object columnId)
        {
            return TreeList.GetNodeDisplayText(this, columnId);
        }

        /// <summary>Shows the node's children and all theirs.</summary>
        public void ExpandAll()
        {
            TreeList.BeginUpdate();
            try
            {
                Expanded = true;
                foreach (TreeListNode child in Nodes) child.ExpandAll();
            }
            finally { TreeList.EndUpdate(); }
        }

        public void Collapse()
        {
            Expanded = false;
        }

        internal void SetExpandedSilent(bool value) { expanded = value; }
    }
}
