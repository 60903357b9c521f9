// Stand-in for DevExpress (commercial UI suite, not served): a tree list. Its nodes come from its
// DataSource (a record's ParentFieldName value names its parent's KeyFieldName value) or from
// AppendNode. It shows the expanded nodes in a DataGridView in virtual mode, one row a node, the
// first column indented with the node's expand box and state image (GetStateImage), and raises
// FocusedNodeChanged and NodeChanged (a node added, also each node made of the DataSource's records,
// or a node's Expanded or Tag set).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : EditorContainer, IPrintable
    {
        const int Indent = 18, ButtonSize = 9, StateImageWidth = 18;
        readonly DataGridView grid = new XtraGrid.RowsGrid();
        readonly List<TreeListNode> visible = new List<TreeListNode>();
        object dataSource;
        string keyFieldName = "ID", parentFieldName = "ParentID";
        IList list;
        PropertyDescriptorCollection props;
        IBindingList hooked;
        TreeListNode focusedNode;
        int nextId, updateDepth;
        bool pending, syncing;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            grid.RowHeadersWidth = 24;
            grid.CellValueNeeded += OnCellValueNeeded;
            grid.CellFormatting += OnCellFormatting;
            grid.CellPainting += OnCellPainting;
            grid.CellMouseDown += OnCellMouseDown;
            grid.CellMouseDoubleClick += (s, e) => { TreeListNode node = NodeAt(e.RowIndex); if (node != null && node.HasChildren) node.Expanded = !node.Expanded; };
            grid.CurrentCellChanged += OnCurrentCellChanged;
            grid.KeyDown += OnGridKeyDown;
            grid.Click += (s, e) => OnClick(e);
            grid.DoubleClick += (s, e) => OnDoubleClick(e);
            grid.MouseDown += (s, e) => OnMouseDown(e);
            grid.MouseUp += (s, e) => OnMouseUp(e);
            grid.MouseClick += (s, e) => OnMouseClick(e);
            grid.MouseMove += (s, e) => OnMouseMove(e);
            grid.KeyPress += (s, e) => OnKeyPress(e);
            grid.KeyUp += (s, e) => OnKeyUp(e);
            Controls.Add(grid);
            Size = new Size(200, 200);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TreeListOptionsNavigation OptionsNavigation { get; } = new TreeListOptionsNavigation();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();

        /// <summary>The images drawn before the nodes (an ImageList); GetStateImage picks one a node.</summary>
        public object StateImageList { get; set; }
        /// <summary>
        /// This stub only stores ShowButtonMode and TreeLineStyle, and nothing here reads them.
        /// OnCellPainting draws no tree lines, and the button mode has no effect. DevExpress draws
        /// the lines between nodes in the chosen TreeLineStyle.
        /// </summary>
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public LineStyle TreeLineStyle { get; set; }
        /// <summary>The parent value of the root records.</summary>
        public object RootValue { get; set; } = 0;

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeChangedEventHandler NodeChanged;
        public event GetStateImageEventHandler GetStateImage;

        #region data

        public string KeyFieldName { get { return keyFieldName; } set { keyFieldName = value ?? ""; if (dataSource != null) Bind(); } }
        public string ParentFieldName { get { return parentFieldName; } set { parentFieldName = value ?? ""; if (dataSource != null) Bind(); } }

        /// <summary>The records the nodes are made of (a DataTable, DataView or list).</summary>
        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        void Bind()
        {
            if (hooked != null) hooked.ListChanged -= OnListChanged;
            list = dataSource == null ? null : ListBindingHelper.GetList(dataSource, "") as IList;
            props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            hooked = list as IBindingList;
            if (hooked != null) hooked.ListChanged += OnListChanged;
            if (list != null && Columns.Count == 0) PopulateColumns();
            BuildNodes(false);
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            // Taken on the tree's thread when a worker thread changes the list (as the grid's views do).
            if (InvokeRequired)
            {
                if (IsHandleCreated) Invoke((Action)(() => OnListChanged(sender, e)));
                return;
            }
            if (e.ListChangedType == ListChangedType.ItemChanged) grid.Invalidate();
            else BuildNodes(true);
        }

        /// <summary>Makes a column for each field but the key and parent fields, named in the same capitals (unless PopulateServiceColumns).</summary>
        public void PopulateColumns()
        {
            if (props == null) return;
            foreach (PropertyDescriptor pd in props)
            {
                if (!OptionsBehavior.PopulateServiceColumns && (pd.Name == keyFieldName || pd.Name == parentFieldName)) continue;
                Columns.Add(new TreeListColumn { FieldName = pd.Name, Caption = pd.DisplayName, Visible = true });
            }
        }

        public void RefreshDataSource()
        {
            BuildNodes(true);
        }

        /// <summary>Makes the nodes of the records, keeping the expanded and focused nodes by their keys.</summary>
        void BuildNodes(bool keepState)
        {
            if (list == null) { ClearAll(); UpdateRows(); SetFocusedNode(null); return; }
            // A new data source has other records: the old nodes' keys are not read through its properties.
            HashSet<string> expanded = keepState ? new HashSet<string>(AllNodes().Where(n => n.Expanded).Select(KeyOf)) : new HashSet<string>();
            string focusedKey = focusedNode == null || !keepState ? null : KeyOf(focusedNode);
            ClearAll();
            PropertyDescriptor key = FindProperty(keyFieldName), parent = FindProperty(parentFieldName);
            List<TreeListNode> made = new List<TreeListNode>();
            Dictionary<string, TreeListNode> byKey = new Dictionary<string, TreeListNode>();
            for (int i = 0; i < list.Count; i++)
            {
                TreeListNode node = new TreeListNode(this, i, list[i], null);
                made.Add(node);
                if (key != null) byKey[Convert.ToString(key.GetValue(list[i]))] = node;
            }
            // This stub never reads RootValue when it builds the nodes. A record goes to the root
            // when there is no parent field or its parent value matches no record's key.
            // DevExpress uses RootValue to decide which records are roots. Here RootValue is only
            // written back to a record's parent field by MoveNode.
            foreach (TreeListNode node in made)
            {
                TreeListNode owner;
                string parentKey = parent == null ? null : Convert.ToString(parent.GetValue(node.Record));
                if (parentKey != null && byKey.TryGetValue(parentKey, out owner) && owner != node) owner.Nodes.Insert(owner.Nodes.Count, node);
                else Nodes.Insert(Nodes.Count, node);
            }
            if (keepState) foreach (TreeListNode node in AllNodes()) node.SetExpandedSilent(expanded.Contains(KeyOf(node)));
            SortNodes();
            TreeListNode focus = focusedKey == null ? null : AllNodes().FirstOrDefault(n => KeyOf(n) == focusedKey);
            UpdateRows();
            SetFocusedNode(focus ?? (Nodes.Count > 0 ? Nodes[0] : null));
            foreach (TreeListNode node in made) NodeChanged?.Invoke(this, new NodeChangedEventArgs(node, NodeChangeTypeEnum.Add));
        }

        void ClearAll()
        {
            Nodes.DetachAll();
            nextId = 0;
        }

        /// <summary>The node's key, read from its own record (which may be of the data source before).</summary>
        string KeyOf(TreeListNode node)
        {
            PropertyDescriptor key = node.Record == null || string.IsNullOrEmpty(keyFieldName) ? null : TypeDescriptor.GetProperties(node.Record).Find(keyFieldName, true);
            return key != null && node.Record != null ? Convert.ToString(key.GetValue(node.Record)) : "#" + node.Id;
        }

        PropertyDescriptor FindProperty(string name)
        {
            return props == null || string.IsNullOrEmpty(name) ? null : props.Find(name, true);
        }

        /// <summary>All nodes, parents before their children.</summary>
        IEnumerable<TreeListNode> AllNodes()
        {
            Stack<TreeListNode> stack = new Stack<TreeListNode>(Nodes.Reverse());
            while (stack.Count > 0)
            {
                TreeListNode node = stack.Pop();
                yield return node;
                foreach (TreeListNode child in node.Nodes.Reverse()) stack.Push(child);
            }
        }

        TreeListColumn ResolveColumn(object columnId)
        {
            TreeListColumn column = columnId as TreeListColumn;
            if (column != null) return column;
            if (columnId is int) return (int)columnId >= 0 && (int)columnId < Columns.Count ? Columns[(int)columnId] : null;
            return columnId == null ? null : Columns[columnId.ToString()];
        }

        internal object GetNodeValue(TreeListNode node, object columnId)
        {
            TreeListColumn column = ResolveColumn(columnId);
            if (node.Values != null)
            {
                int index = column == null ? -1 : column.AbsoluteIndex;
                return index >= 0 && index < node.Values.Length ? node.Values[index] : null;
            }
            PropertyDescriptor pd = FindProperty(column != null ? column.FieldName : columnId as string);
            return pd == null ? null : pd.GetValue(node.Record);
        }

        internal void SetNodeValue(TreeListNode node, object columnId, object value)
        {
            TreeListColumn column = ResolveColumn(columnId);
            if (node.Values != null)
            {
                int index = column == null ? -1 : column.AbsoluteIndex;
                if (index >= 0 && index < node.Values.Length) node.Values[index] = value;
            }
            else
            {
                PropertyDescriptor pd = FindProperty(column != null ? column.FieldName : columnId as string);
                if (pd != null) pd.SetValue(node.Record, value ?? DBNull.Value);
            }
            grid.Invalidate();
        }

        /// <summary>The data source record a node shows (a DataRowView for a DataTable), or null for an unbound node.</summary>
        public object GetDataRecordByNode(TreeListNode node)
        {
            return node == null ? null : node.Record;
        }

        internal string GetNodeDisplayText(TreeListNode node, object columnId)
        {
            TreeListColumn column = ResolveColumn(columnId);
            object value = GetNodeValue(node, columnId);
            if (column != null && column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            return column != null ? column.Format.GetDisplayText(value) : Convert.ToString(value);
        }

        #endregion

        #region nodes

        /// <summary>Adds a node with the values of the columns in order, under the node with
        /// parentNodeId (-1: at the root).</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return AppendNode(nodeData, FindNodeByID(parentNodeId));
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            object[] values = nodeData as object[] ?? new[] { nodeData };
            TreeListNode node = new TreeListNode(this, nextId++, null, (object[])values.Clone());
            (parentNode == null ? Nodes : parentNode.Nodes).Insert(int.MaxValue, node);
            OnNodeChanged(node, NodeChangeTypeEnum.Add);
            if (focusedNode == null) SetFocusedNode(node);
            return node;
        }

        public TreeListNode FindNodeByID(int nodeId)
        {
            return AllNodes().FirstOrDefault(n => n.Id == nodeId);
        }

        public TreeListNode FindNodeByKeyID(object keyId)
        {
            PropertyDescriptor key = FindProperty(keyFieldName);
            return key == null ? null : AllNodes().FirstOrDefault(n => Convert.ToString(key.GetValue(n.Record)) == Convert.ToString(keyId));
        }

        public TreeListNode FindNodeByFieldValue(string fieldName, object value)
        {
            return AllNodes().FirstOrDefault(n => Convert.ToString(GetNodeValue(n, fieldName)) == Convert.ToString(value));
        }

        /// <summary>Removes a node and its children (and deletes their records from a bound source).</summary>
        public void DeleteNode(TreeListNode node)
        {
            if (node == null) return;
            BeginUpdate();
            try
            {
                if (focusedNode != null && (focusedNode == node || IsAncestor(node, focusedNode)))
                    SetFocusedNode(node.NextNode ?? node.PrevNode ?? node.ParentNode);
                node.Owner.Detach(node);
                OnNodeChanged(node, NodeChangeTypeEnum.Remove);
                DataRowViewDelete(node);
            }
            finally { EndUpdate(); }
        }

        void DataRowViewDelete(TreeListNode node)
        {
            foreach (TreeListNode child in node.Nodes.ToList()) DataRowViewDelete(child);
            if (node.Record == null) return;
            WithoutListEvents(() =>
            {
                System.Data.DataRowView view = node.Record as System.Data.DataRowView;
                if (view != null) view.Delete();
                else if (!list.IsFixedSize) list.Remove(node.Record);
            });
        }

        /// <summary>Changes the records without building the nodes again (the nodes already show the change).</summary>
        void WithoutListEvents(Action change)
        {
            if (hooked != null) hooked.ListChanged -= OnListChanged;
            try { change(); }
            finally { if (hooked != null) hooked.ListChanged += OnListChanged; }
        }

        static bool IsAncestor(TreeListNode ancestor, TreeListNode node)
        {
            for (TreeListNode n = node.ParentNode; n != null; n = n.ParentNode)
                if (n == ancestor) return true;
            return false;
        }

        /// <summary>Moves a node under another (null: to the root), writing the new parent's key to its record.</summary>
        public void MoveNode(TreeListNode sourceNode, TreeListNode destinationNode)
        {
            if (sourceNode == null || sourceNode == destinationNode || (destinationNode != null && IsAncestor(sourceNode, destinationNode))) return;
            sourceNode.Owner.Detach(sourceNode);
            (destinationNode == null ? Nodes : destinationNode.Nodes).Insert(int.MaxValue, sourceNode);
            PropertyDescriptor parent = FindProperty(parentFieldName), key = FindProperty(keyFieldName);
            if (parent != null && sourceNode.Record != null)
            {
                object value = destinationNode == null ? RootValue : key.GetValue(destinationNode.Record);
                Type type = Nullable.GetUnderlyingType(parent.PropertyType) ?? parent.PropertyType;
                WithoutListEvents(() => parent.SetValue(sourceNode.Record,
                    value == null || value == DBNull.Value || type == typeof(object) ? value : Convert.ChangeType(value, type)));
            }
            OnNodeChanged(sourceNode, NodeChangeTypeEnum.ParentNode);
        }

        public int GetNodeIndex(TreeListNode node)
        {
            return node == null ? -1 : node.Owner.IndexOf(node);
        }

        /// <summary>Moves a node to another place among its siblings.</summary>
        public void SetNodeIndex(TreeListNode node, int index)
        {
            if (node == null) return;
            TreeListNodes owner = node.Owner;
            owner.Detach(node);
            owner.Insert(index, node);
            UpdateRows();
        }

        public void ExpandAll()
        {
            foreach (TreeListNode node in AllNodes()) node.SetExpandedSilent(true);
            UpdateRows();
        }

        public void CollapseAll()
        {
            foreach (TreeListNode node in AllNodes()) node.SetExpandedSilent(false);
            UpdateRows();
        }

        void SortNodes()
        {
            // This stub sorts by one column only: the first one in Columns whose SortOrder is not
            // None. Any other sorted columns are ignored. DevExpress can sort by several columns
            // at once, in their sort index order.
            TreeListColumn column = Columns.FirstOrDefault(c => c.SortOrder != SortOrder.None);
            if (column == null) return;
            int sign = column.SortOrder == SortOrder.Descending ? -1 : 1;
            Comparer<TreeListNode> comparer = Comparer<TreeListNode>.Create((a, b) =>
                sign * XtraGrid.Views.Base.ColumnView.CompareValues(GetNodeValue(a, column), GetNodeValue(b, column)));
            Nodes.Sort(comparer);
            foreach (TreeListNode node in AllNodes()) node.Nodes.Sort(comparer);
        }

        internal void OnNodeChanged(TreeListNode node, NodeChangeTypeEnum changeType)
        {
            if (changeType == NodeChangeTypeEnum.Tag) grid.Invalidate();
            else UpdateRows();
            NodeChanged?.Invoke(this, new NodeChangedEventArgs(node, changeType));
        }

        internal void OnColumnChanged(bool order)
        {
            if (order) SortNodes();
            UpdateColumns();
        }

        #endregion

        #region focus

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set { SetFocusedNode(value); }
        }

        public void SetFocusedNode(TreeListNode node)
        {
            if (node == focusedNode) return;
            bool opened = false;
            for (TreeListNode p = node == null ? null : node.ParentNode; p != null; p = p.ParentNode)
                if (!p.Expanded) { p.SetExpandedSilent(true); opened = true; }
            if (opened) UpdateRows();
            TreeListNode old = focusedNode;
            focusedNode = node;
            SyncCurrentCell();
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || grid.CurrentCell == null) return;
            TreeListNode node = NodeAt(grid.CurrentCell.RowIndex);
            if (node != null && node != focusedNode) SetFocusedNode(node);
        }

        void SyncCurrentCell()
        {
            int row = focusedNode == null ? -1 : visible.IndexOf(focusedNode);
            if (row < 0 || grid.Columns.Count == 0 || (grid.CurrentCell != null && grid.CurrentCell.RowIndex == row)) { grid.Invalidate(); return; }
            syncing = true;
            try { grid.CurrentCell = grid[grid.CurrentCell == null ? 0 : grid.CurrentCell.ColumnIndex, row]; }
            finally { syncing = false; }
        }

        #endregion

        #region updating

        public void BeginUpdate() { updateDepth++; }

        public void EndUpdate()
        {
            if (updateDepth > 0 && --updateDepth == 0 && pending) UpdateRows();
        }

        public void BeginUnboundLoad() { BeginUpdate(); }
        public void EndUnboundLoad() { EndUpdate(); }
        public override void BeginInit() { BeginUpdate(); }
        public override void EndInit() { EndUpdate(); UpdateColumns(); }

        /// <summary>The shown columns in their order.</summary>
        public List<TreeListColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => c.AbsoluteIndex).ToList(); }
        }

        void UpdateColumns()
        {
            if (updateDepth > 0) { pending = true; return; }
            syncing = true;
            try
            {
                grid.Columns.Clear();
                foreach (TreeListColumn column in VisibleColumns)
                    grid.Columns.Add(new DataGridViewTextBoxColumn
                    {
                        Tag = column, HeaderText = column.GetTextCaption(), Width = Math.Max(column.Width, 20), FillWeight = Math.Max(1, column.Width),
                        MinimumWidth = Math.Max(2, Math.Min(column.MinWidth, column.Width)), SortMode = DataGridViewColumnSortMode.NotSortable
                    });
                grid.ColumnHeadersVisible = OptionsView.ShowColumns;
                grid.RowHeadersVisible = OptionsView.ShowIndicator;
                grid.AutoSizeColumnsMode = OptionsView.AutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            }
            finally { syncing = false; }
            UpdateRows();
        }

        /// <summary>Lists the shown nodes (those whose parents are expanded) as the rows.</summary>
        void UpdateRows()
        {
            if (updateDepth > 0) { pending = true; return; }
            pending = false;
            visible.Clear();
            AddVisible(Nodes);
            syncing = true;
            try
            {
                int count = grid.Columns.Count == 0 ? 0 : visible.Count;
                if (grid.RowCount != count) grid.RowCount = count;
            }
            finally { syncing = false; }
            if (focusedNode != null && !visible.Contains(focusedNode) && !AllNodes().Contains(focusedNode)) SetFocusedNode(Nodes.Count > 0 ? Nodes[0] : null);
            SyncCurrentCell();
            grid.Invalidate();
        }

        void AddVisible(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                visible.Add(node);
                if (node.Expanded) AddVisible(node.Nodes);
            }
        }

        TreeListNode NodeAt(int row)
        {
            return row >= 0 && row < visible.Count ? visible[row] : null;
        }

        public void BestFitColumns()
        {
            if (grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.None) grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        #endregion

        #region drawing and input

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            TreeListNode node = NodeAt(e.RowIndex);
            TreeListColumn column = e.ColumnIndex >= 0 ? grid.Columns[e.ColumnIndex].Tag as TreeListColumn : null;
            e.Value = node == null || column == null ? "" : GetNodeDisplayText(node, column);
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            TreeListNode node = NodeAt(e.RowIndex);
            if (node == null) return;
            Utils.AppearanceObject look = node == focusedNode ? Appearance.FocusedRow
                : e.RowIndex % 2 == 0 && OptionsView.EnableAppearanceEvenRow ? Appearance.EvenRow
                : e.RowIndex % 2 == 1 && OptionsView.EnableAppearanceOddRow ? Appearance.OddRow : Appearance.Row;
            if (look.Options.UseBackColor) e.CellStyle.BackColor = look.BackColor;
            if (look.Options.UseForeColor) e.CellStyle.ForeColor = look.ForeColor;
            if (node == focusedNode)
            {
                e.CellStyle.BackColor = look.Options.UseBackColor ? look.BackColor : SystemColors.Highlight;
                e.CellStyle.ForeColor = look.Options.UseForeColor ? look.ForeColor : SystemColors.HighlightText;
            }
            e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
            e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            TreeListNode node = NodeAt(e.RowIndex);
            if (node == null || e.ColumnIndex != 0) return;
            e.PaintBackground(e.CellBounds, false);
            Rectangle cell = e.CellBounds;
            int x = cell.Left + 4 + node.Level * Indent;
            if (node.HasChildren)
            {
                Rectangle box = new Rectangle(x, cell.Top + (cell.Height - ButtonSize) / 2, ButtonSize - 1, ButtonSize - 1);
                e.Graphics.FillRectangle(SystemBrushes.Window, box);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, box);
                e.Graphics.DrawLine(SystemPens.ControlText, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
                if (!node.Expanded) e.Graphics.DrawLine(SystemPens.ControlText, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
            }
            x += ButtonSize + 4;
            ImageList images = StateImageList as ImageList;
            Utils.ImageCollection collection = StateImageList as Utils.ImageCollection;
            if (StateImageList != null)
            {
                GetStateImageEventArgs args = new GetStateImageEventArgs(node, -1);
                GetStateImage?.Invoke(this, args);
                ImageList.ImageCollection all = images != null ? images.Images : collection != null ? collection.Images : null;
                if (all != null && args.NodeImageIndex >= 0 && args.NodeImageIndex < all.Count)
                {
                    Image image = all[args.NodeImageIndex];
                    e.Graphics.DrawImage(image, x, cell.Top + (cell.Height - Math.Min(16, image.Height)) / 2, Math.Min(16, image.Width), Math.Min(16, image.Height));
                }
                x += StateImageWidth;
            }
            Rectangle text = new Rectangle(x, cell.Top, Math.Max(0, cell.Right - x), cell.Height);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, text, e.CellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            e.Handled = true;
        }

        /// <summary>What is at a point of the tree: the expand box, the state image, a cell, a header.</summary>
        public TreeListHitInfo CalcHitInfo(Point point)
        {
            DataGridView.HitTestInfo ht = grid.HitTest(point.X, point.Y);
            TreeListNode node = NodeAt(ht.RowIndex);
            TreeListColumn column = ht.ColumnIndex >= 0 ? grid.Columns[ht.ColumnIndex].Tag as TreeListColumn : null;
            if (ht.Type == DataGridViewHitTestType.ColumnHeader) return new TreeListHitInfo(HitInfoType.Column, null, column);
            if (node == null) return new TreeListHitInfo(ht.Type == DataGridViewHitTestType.None ? HitInfoType.Empty : HitInfoType.None, null, null);
            if (ht.Type == DataGridViewHitTestType.RowHeader) return new TreeListHitInfo(HitInfoType.RowIndicator, node, null);
            if (ht.ColumnIndex == 0)
            {
                int x = point.X - grid.GetColumnDisplayRectangle(0, false).Left - 4 - node.Level * Indent;
                if (x >= 0 && x < ButtonSize + 4) return new TreeListHitInfo(node.HasChildren ? HitInfoType.Button : HitInfoType.Row, node, column);
                x -= ButtonSize + 4;
                if (StateImageList != null && x >= 0 && x < StateImageWidth) return new TreeListHitInfo(HitInfoType.StateImage, node, column);
            }
            return new TreeListHitInfo(HitInfoType.Cell, node, column);
        }

        void OnCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            TreeListNode node = NodeAt(e.RowIndex);
            if (node != null && e.Button == MouseButtons.Right) SetFocusedNode(node);
            if (node == null || e.Button != MouseButtons.Left) return;
            Rectangle cell = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            TreeListHitInfo hit = CalcHitInfo(new Point(cell.Left + e.X, cell.Top + e.Y));
            SetFocusedNode(node);
            if (hit.HitInfoType == HitInfoType.Button) node.Expanded = !node.Expanded;
        }

        void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            if (focusedNode != null && focusedNode.HasChildren && (e.KeyCode == Keys.Right || e.KeyCode == Keys.Left))
            {
                focusedNode.Expanded = e.KeyCode == Keys.Right;
                e.Handled = true;
            }
            OnKeyDown(e);
        }

        #endregion

        /// <summary>The tree's context menu shows over its rows.</summary>
        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            grid.ContextMenuStrip = ContextMenuStrip;
        }

        #region printing

        /// <summary>The shown nodes as one table (indented texts in the first column), for print links.</summary>
        public Image CreatePrintImage()
        {
            List<TreeListColumn> columns = VisibleColumns;
            List<string[]> rows = visible.Select(n => columns.Select((c, i) => (i == 0 ? new string(' ', n.Level * 4) : "") + GetNodeDisplayText(n, c)).ToArray()).ToList();
            return XtraExport.TableExporter.DrawTable(columns.Select(c => c.GetTextCaption()).ToArray(), rows, Font);
        }

        public void ShowPrintPreview()
        {
            new PrintableComponentLink { Component = this }.ShowPreviewDialog();
        }

        public void Print()
        {
            new PrintableComponentLink { Component = this }.Print();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && hooked != null) hooked.ListChanged -= OnListChanged;
            base.Dispose(disposing);
        }
    }
}
