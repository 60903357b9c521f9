/*
 * Builds a WinForms TreeView from a DataTable by key and parent-key columns, tags each node with
 * its row, and lets the user pick nodes under one of the SelectMode rules. Confirm checks the
 * rules for the chosen nodes, writes their codes and names as comma-joined strings, and closes the
 * hosting form; Cancel clears both strings and closes it too. LWStrIds works in both directions:
 * ApplyIds checks or selects the matching nodes whenever the ids, the mode or the data change, so
 * these can be set in any order. The cascading flag stops checks made by code from starting the
 * child cascade in Tree_AfterCheck. The field-name properties must be set before Init_TreeDate
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace MyDevTree
{
    /// <summary>
    /// 树形选择控件：按主键和父键把 DataTable 的行排成树，按选择方式单选或勾选节点，
    /// 确定后以逗号分隔的编码（LWStrIds）和名称（LWStrNames）返回所选节点。
    /// 放在选择窗口里使用：确定或取消都会关闭所在窗口，IsClosed() 告诉窗口是否经由这两个按钮关闭。
    /// </summary>
    public class LWDevTree : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 选择方式。同一方式的几个名称取同一个值。
        /// </summary>
        public enum SelectMode
        {
            /// <summary>单选：选中一个节点</summary>
            Single = 0,
            /// <summary>
            /// Aliases share their underlying value, so a comparison against any alias of a mode
            /// gives the same result.
            /// </summary>
            SINGLE = Single,
            One = Single,
            SingleSelect = Single,
            lwSelectsigle = Single,
            /// <summary>多选：勾选节点，勾选父节点时其下级一并勾选</summary>
            Multi = 1,
            Multiple = Multi,
            MultiSelect = Multi,
            MutiSelect = Multi,
            MultipleNodes = Multi,
            LWCommboxMulti = Multi,
            /// <summary>多选，但勾选的节点须属于同一个父节点</summary>
            R_IsMulSelectSameFather = 2,
            /// <summary>单选，只能选最末级节点</summary>
            LWOnlySelectLastChildren = 3
        }

        private readonly TreeView tree = new TreeView();
        private readonly FlowLayoutPanel panelButtons = new FlowLayoutPanel();
        private readonly Button btnOk = new Button();
        private readonly Button btnCancel = new Button();
        private DataTable source;
        /// <summary>
        /// The default Multi matches the check boxes turned on in the constructor.
        /// </summary>
        private SelectMode selectMode = SelectMode.Multi;
        private string strIds = "";
        /// <summary>
        /// Set only in CloseForm and never cleared afterwards.
        /// </summary>
        private bool closedByButton;
        /// <summary>
        /// True while code is setting Checked, so Tree_AfterCheck ignores the events this causes.
        /// </summary>
        private bool cascading;

        public LWDevTree()
        {
            tree.Dock = DockStyle.Fill;
            tree.HideSelection = false;
            tree.CheckBoxes = true;
            tree.AfterCheck += Tree_AfterCheck;
            tree.NodeMouseDoubleClick += Tree_NodeMouseDoubleClick;
            btnOk.Text = "确定";
            btnCancel.Text = "取消";
            btnOk.Click += (s, e) => Confirm();
            btnCancel.Click += (s, e) => Cancel();
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Height = 36;
            // With right-to-left flow and Cancel added first, Cancel sits at the right edge and OK
            // to its left.
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Controls.Add(btnCancel);
            panelButtons.Controls.Add(btnOk);
            Controls.Add(tree);
            Controls.Add(panelButtons);
        }

        /// <summary>主键字段（如 group_id）</summary>
        public string LWKeyFiledName { get; set; }

        /// <summary>父键字段（如 father）</summary>
        public string LWParentFieldName { get; set; }

        /// <summary>返回的编码取自这个字段（如 GROUP_ID）</summary>
        public string LWTreeKeyFiledCode { get; set; }

        /// <summary>节点显示并返回的名称取自这个字段（如 GROUP_NAME）</summary>
        public string LWTreeKeyFiledName { get; set; }

        /// <summary>列标题，形如 "GROUP_ID:ID、GROUP_NAME:名称"</summary>
        public string LWColumnsCaption { get; set; }

        /// <summary>不显示的列，逗号分隔</summary>
        public string LWVisbileColumns { get; set; }

        /// <summary>树的右键菜单</summary>
        public ContextMenuStrip LWTreeContextMenu
        {
            get { return tree.ContextMenuStrip; }
            set { tree.ContextMenuStrip = value; }
        }

        /// <summary>多选时勾选的父节点是否也算作选中；单选时是否允许选有下级的节点</summary>
        public bool LWIsSelectFatherForSelectMode { get; set; }

        /// <summary>选择方式</summary>
        public SelectMode LWTreeSelectMode
        {
            get { return selectMode; }
            set
            {
                selectMode = value;
                // Check boxes appear only in the two multi-select modes.
                tree.CheckBoxes = IsMultiMode;
                // Ids are reapplied so the selection is shown in the form the new mode uses:
                // checks, or a selected node.
                ApplyIds();
            }
        }

        /// <summary>
        /// 所选节点的编码，逗号分隔。在加载前后赋值都会勾选（单选时选中）这些节点。
        /// </summary>
        public string LWStrIds
        {
            get { return strIds; }
            set
            {
                // Null is stored as an empty string, so ApplyIds can always split the value.
                strIds = value ?? "";
                ApplyIds();
            }
        }

        /// <summary>所选节点的名称，逗号分隔</summary>
        public string LWStrNames { get; set; } = "";

        /// <summary>确定时选中的那一行（单选时），没有则为 null</summary>
        public DataRow LWTreeSelectRow { get; private set; }

        /// <summary>当前节点的主键值；赋值时定位到该节点</summary>
        public object FocsedNodeValueId
        {
            // The LWKeyFiledName value from the selected node's row, or null when no node is
            // selected.
            get { return tree.SelectedNode == null ? null : ((DataRow)tree.SelectedNode.Tag)[LWKeyFiledName]; }
            set
            {
                // Keys are compared as strings, and the first match in depth-first order is taken.
                // A value with no matching node leaves the selection as it was.
                TreeNode node = value == null ? null : FindNode(n => ((DataRow)n.Tag)[LWKeyFiledName].ToString() == value.ToString());
                if (node != null)
                {
                    tree.SelectedNode = node;
                }
            }
        }

        private bool IsMultiMode
        {
            // R_IsMulSelectSameFather also counts as a multi-select mode, so it gets check boxes
            // and checked-node collection.
            get { return selectMode == SelectMode.Multi || selectMode == SelectMode.R_IsMulSelectSameFather; }
        }

        /// <summary>
        /// 用表中的行建树：父键为空、为 0 或找不到对应主键的行作为根节点。
        /// </summary>
        public void Init_TreeDate(DataTable dt)
        {
            source = dt;
            tree.BeginUpdate();
            tree.Nodes.Clear();
            if (dt != null)
            {
                // Maps each row's key, as a string, to its node, so parents can be found in the
                // second pass.
                Dictionary<string, TreeNode> nodes = new Dictionary<string, TreeNode>();
                foreach (DataRow row in dt.Rows)
                {
                    // The node text comes from LWTreeKeyFiledName, and the Tag keeps the row for
                    // every later lookup.
                    TreeNode node = new TreeNode(Convert.ToString(row[LWTreeKeyFiledName]));
                    node.Tag = row;
                    nodes[Convert.ToString(row[LWKeyFiledName])] = node;
                }
                // A second pass is needed because a parent row may come after its children in the
                // table.
                foreach (DataRow row in dt.Rows)
                {
                    TreeNode node = nodes[Convert.ToString(row[LWKeyFiledName])];
                    string parent = string.IsNullOrEmpty(LWParentFieldName) ? "" : Convert.ToString(row[LWParentFieldName]);
                    TreeNode father;
                    // A row becomes a root when its parent key is empty, is "0", matches no key,
                    // or points at itself; for example, key 5 with parent 5 becomes a root.
                    if (parent != "" && parent != "0" && nodes.TryGetValue(parent, out father) && father != node)
                    {
                        father.Nodes.Add(node);
                    }
                    else
                    {
                        tree.Nodes.Add(node);
                    }
                }
            }
            // Ids assigned before the data was loaded take effect here, once the nodes exist.
            ApplyIds();
            // Checks are applied before EndUpdate, so the tree redraws only once.
            tree.EndUpdate();
        }

        /// <summary>
        /// 所在窗口是否经由“确定”或“取消”关闭；直接关窗口时为 false，调用方应保留原来的选择。
        /// </summary>
        public bool IsClosed()
        {
            return closedByButton;
        }

        /// <summary>
        /// 按选择方式收集所选节点，规则不满足时提示并返回 false。
        /// </summary>
        public bool Confirm()
        {
            List<TreeNode> chosen = new List<TreeNode>();
            if (IsMultiMode)
            {
                ForEachNode(n =>
                {
                    // A checked leaf always counts. A checked node that has children counts only
                    // when LWIsSelectFatherForSelectMode is true.
                    if (n.Checked && (LWIsSelectFatherForSelectMode || n.Nodes.Count == 0))
                    {
                        chosen.Add(n);
                    }
                });
                // Every chosen node must share the first one's parent, and root nodes share a null
                // parent. An empty list passes this test.
                if (selectMode == SelectMode.R_IsMulSelectSameFather && chosen.Exists(n => n.Parent != chosen[0].Parent))
                {
                    MessageBox.Show("只能选择同一上级下的节点！", "提示");
                    return false;
                }
            }
            else if (tree.SelectedNode != null)
            {
                // Only leaves may be picked in LWOnlySelectLastChildren, and also in Single unless
                // LWIsSelectFatherForSelectMode is true.
                bool leafOnly = selectMode == SelectMode.LWOnlySelectLastChildren || !LWIsSelectFatherForSelectMode;
                if (leafOnly && tree.SelectedNode.Nodes.Count > 0)
                {
                    MessageBox.Show("请选择最末一级的节点！", "提示");
                    return false;
                }
                chosen.Add(tree.SelectedNode);
            }
            // Written to the field and not through LWStrIds, so ApplyIds does not run again. For
            // example, codes 01 and 03 give "01,03". A single mode with no selected node yields
            // empty strings and still closes the form.
            strIds = string.Join(",", chosen.ConvertAll(n => Convert.ToString(((DataRow)n.Tag)[LWTreeKeyFiledCode])).ToArray());
            LWStrNames = string.Join(",", chosen.ConvertAll(n => Convert.ToString(((DataRow)n.Tag)[LWTreeKeyFiledName])).ToArray());
            // The row is set only when exactly one node was chosen, in any mode.
            LWTreeSelectRow = chosen.Count == 1 ? (DataRow)chosen[0].Tag : null;
            CloseForm();
            return true;
        }

        /// <summary>清空选择并关闭所在窗口</summary>
        public void Cancel()
        {
            // The field is cleared directly, so the tree keeps its checks while the form closes.
            strIds = "";
            LWStrNames = "";
            LWTreeSelectRow = null;
            CloseForm();
        }

        private void CloseForm()
        {
            // The flag is set before closing, so form-closing handlers that call IsClosed already
            // see true.
            closedByButton = true;
            Form form = FindForm();
            if (form != null)
            {
                form.Close();
            }
        }

        /// <summary>按 LWStrIds 勾选（单选时选中）节点</summary>
        private void ApplyIds()
        {
            // Without data or a code field, nothing is checked or selected.
            if (source == null || string.IsNullOrEmpty(LWTreeKeyFiledCode))
            {
                return;
            }
            // Each id is compared exactly as written, while each node's code is trimmed before the
            // comparison.
            List<string> ids = new List<string>(strIds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            cascading = true;
            ForEachNode(n =>
            {
                bool on = ids.Contains(Convert.ToString(((DataRow)n.Tag)[LWTreeKeyFiledCode]).Trim());
                // Every node is set, so nodes not listed are unchecked, and single modes clear
                // every check.
                n.Checked = on && IsMultiMode;
                if (on)
                {
                    // Expands the ancestors so a matched node can be seen.
                    n.EnsureVisible();
                    if (!IsMultiMode)
                    {
                        // In single modes, the last matching node in depth-first order ends up
                        // selected.
                        tree.SelectedNode = n;
                    }
                }
            });
            cascading = false;
        }

        private void Tree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // In R_IsMulSelectSameFather, checking a node never changes its descendants.
            if (cascading || selectMode == SelectMode.R_IsMulSelectSameFather)
            {
                return;
            }
            cascading = true;
            // All descendants take the node's new state; the flag stops each child's own
            // AfterCheck from cascading again.
            ForEachNode(e.Node.Nodes, n => n.Checked = e.Node.Checked);
            cascading = false;
        }

        private void Tree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // In single modes, double-clicking a leaf selects it and confirms at once.
            // Double-clicking a node with children does not confirm.
            if (!IsMultiMode && e.Node.Nodes.Count == 0)
            {
                tree.SelectedNode = e.Node;
                Confirm();
            }
        }

        /// <summary>
        /// Returns the first match in depth-first order; later nodes are still visited but cannot
        /// replace it.
        /// </summary>
        private TreeNode FindNode(Predicate<TreeNode> match)
        {
            TreeNode found = null;
            ForEachNode(n =>
            {
                if (found == null && match(n))
                {
                    found = n;
                }
            });
            return found;
        }

        private void ForEachNode(Action<TreeNode> action)
        {
            ForEachNode(tree.Nodes, action);
        }

        /// <summary>
        /// Pre-order traversal: each node is visited before its children, in tree order.
        /// </summary>
        private static void ForEachNode(TreeNodeCollection nodes, Action<TreeNode> action)
        {
            foreach (TreeNode n in nodes)
            {
                action(n);
                ForEachNode(n.Nodes, action);
            }
        }
    }
}
