using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace Common
{
    /// <summary>
    /// Ticks the nodes of a tree (the meal's combos, a doctor's departments, a role's rights): each
    /// node keeps its CheckState in its Tag, which the tree's state images show. Ticking a node
    /// ticks all under it; a node over others is ticked when they all are, half-ticked when some are.
    /// </summary>
    public class TreeCheckUtil
    {
        /// <summary>A node picked in the level-down menu.</summary>
        public delegate void UpDataNode(TreeListNode node);

        /// <summary>Raised with the node picked in the level-down menu: the focused node is to go under it.</summary>
        public event UpDataNode UpDataNodeSource;

        readonly TreeList tree;

        public TreeCheckUtil(TreeList tree)
        {
            this.tree = tree;
        }

        /// <summary>The state a node's Tag holds; unticked when it holds none.</summary>
        public CheckState GetCheckState(object tag)
        {
            return tag is CheckState ? (CheckState)tag : CheckState.Unchecked;
        }

        static IEnumerable<TreeListNode> All(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                yield return node;
                foreach (TreeListNode child in All(node.Nodes)) yield return child;
            }
        }

        /// <summary>Ticks or unticks every node.</summary>
        public void InitDate(bool isChecked)
        {
            foreach (TreeListNode node in All(tree.Nodes).ToList())
                node.Tag = isChecked ? CheckState.Checked : CheckState.Unchecked;
        }

        /// <summary>Turns the node's tick over (a half-ticked node becomes ticked), with all under it, and sets the nodes over it.</summary>
        public void SetCheckedNode(TreeListNode node)
        {
            CheckState state = GetCheckState(node.Tag) == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            node.Tag = state;
            foreach (TreeListNode child in All(node.Nodes).ToList()) child.Tag = state;
            SetParents(node.ParentNode);
        }

        /// <summary>Each node from this one up: ticked when all under it are, unticked when none is, else half-ticked.</summary>
        void SetParents(TreeListNode parent)
        {
            for (; parent != null; parent = parent.ParentNode)
            {
                List<CheckState> states = parent.Nodes.Select(n => GetCheckState(n.Tag)).ToList();
                parent.Tag = states.All(s => s == CheckState.Checked) ? CheckState.Checked
                    : states.All(s => s == CheckState.Unchecked) ? CheckState.Unchecked : CheckState.Indeterminate;
            }
        }

        /// <summary>Ticks the nodes whose value in the column is one of the table's values in its field, and sets the nodes over them.</summary>
        public void NodeChecked(DataTable dt, string fieldName, TreeListColumn column)
        {
            HashSet<string> values = new HashSet<string>(dt.Rows.Cast<DataRow>().Select(r => r[fieldName].ToString()));
            List<TreeListNode> ticked = All(tree.Nodes).Where(n => values.Contains(System.Convert.ToString(n.GetValue(column)))).ToList();
            foreach (TreeListNode node in ticked) node.Tag = CheckState.Checked;
            foreach (TreeListNode node in ticked) SetParents(node.ParentNode);
        }

        /// <summary>
        /// Fills the level-down menu with the focused node's siblings, named by the column; picking
        /// one raises UpDataNodeSource with it.
        /// </summary>
        public void InitBarSubItem(TreeList treeList, TreeListColumn captionColumn, BarManager manager, BarSubItem menu)
        {
            foreach (BarItemLink link in menu.ItemLinks) manager.Items.Remove(link.Item);
            menu.ItemLinks.Clear();
            TreeListNode focused = treeList.FocusedNode;
            if (focused == null) return;
            foreach (TreeListNode sibling in focused.Owner)
            {
                if (sibling == focused) continue;
                TreeListNode target = sibling;
                BarButtonItem item = new BarButtonItem { Caption = System.Convert.ToString(sibling.GetValue(captionColumn)) };
                manager.Items.Add(item);
                item.ItemClick += (s, e) => UpDataNodeSource?.Invoke(target);
                menu.LinksPersistInfo.Add(new LinkPersistInfo(item));
            }
        }
    }
}
