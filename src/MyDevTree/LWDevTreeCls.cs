/*
 * Finds the first node of a DevExpress TreeList whose text in a given column matches a search
 * string, ignoring case, and focuses it. DevTreeFind asks AllNodes for every node in parent-first
 * order, which the recursive Add builds, then tests each node in turn and stops at the first
 * match.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace MyDevTree
{
    /// <summary>
    /// 树的查找：按某一列的文字找到节点并定位到它。
    /// </summary>
    public static class LWDevTreeCls
    {
        /// <summary>匹配的位置</summary>
        public enum Postion
        {
            /// <summary>列的文字中含有要找的文字</summary>
            Contains,
            /// <summary>列的文字以要找的文字开头</summary>
            Pos_WindTitleRgn
        }

        /// <summary>
        /// 按树的顺序找第一个列 fieldName 的文字（不分大小写）按 postion 匹配 text 的节点，定位到它；
        /// text 为空或找不到时不动。
        /// </summary>
        public static void DevTreeFind(TreeList tree, string fieldName, string text, Postion postion)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            // Both sides are upper-cased so that case is ignored: "ab" finds "xAbc" under
            // Contains, but not under the other position, which needs the value to start with the
            // text.
            string upper = text.ToUpper();
            foreach (TreeListNode node in AllNodes(tree))
            {
                // Convert.ToString turns a null cell into an empty string, which never matches,
                // since empty text has already returned.
                string value = Convert.ToString(node.GetValue(fieldName)).ToUpper();
                if (postion == Postion.Contains ? value.Contains(upper) : value.StartsWith(upper))
                {
                    tree.FocusedNode = node;
                    return;
                }
            }
        }

        /// <summary>树的全部节点，父节点在前、下级随后</summary>
        internal static List<TreeListNode> AllNodes(TreeList tree)
        {
            // The whole list is built before the search starts, and it includes the children of
            // collapsed nodes.
            List<TreeListNode> all = new List<TreeListNode>();
            Add(tree.Nodes, all);
            return all;
        }

        private static void Add(TreeListNodes nodes, List<TreeListNode> all)
        {
            // Each node is added before its children, so A with child B, where B has child C,
            // followed by sibling D, gives the order A, B, C, D.
            foreach (TreeListNode node in nodes)
            {
                all.Add(node);
                Add(node.Nodes, all);
            }
        }
    }
}
