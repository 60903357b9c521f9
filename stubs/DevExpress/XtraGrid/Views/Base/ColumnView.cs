// Stand-in for DevExpress (commercial UI suite, not served): a view that shows the rows of its grid's
// DataSource in columns. It holds the row model the derived views draw: the rows that pass the
// find text, sorted by the sort columns, grouped by the group columns (group rows have negative
// handles), the focused row and column, the selection, and the editor that edits a cell.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class ColumnView : BaseView
    {
        /// <summary>A group row: the rows from FirstRow on that share Value in Column.</summary>
        class GroupRow
        {
            public int Level, FirstRow, RowCount, Parent;
            public GridColumn Column;
            public object Value;
            public bool Expanded;
            public readonly List<int> Children = new List<int>();
        }

        IList list;
        PropertyDescriptorCollection props;
        IBindingList hooked;
        readonly List<object> rows = new List<object>();
        readonly List<GroupRow> groups = new List<GroupRow>();
        readonly List<int> visibleRows = new List<int>();
        readonly List<GridColumn> sortedColumns = new List<GridColumn>();
        readonly List<GridColumn> visibleOrder = new List<GridColumn>();
        readonly HashSet<int> selection = new HashSet<int>();
        int groupCount;
        int focusedRowHandle = GridControl.InvalidRowHandle, selectionAnchor = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        object pendingNewRow;
        string findFilterText = "";
        readonly Dictionary<GridColumn, string> columnFilters = new Dictionary<GridColumn, string>();
        bool rebuildPending;
        RepositoryItem activeItem;
        int editingRowHandle;
        GridColumn editingColumn;
        bool posting;
        int shownRowCount;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            OptionsBehavior = CreateOptionsBehavior();
            OptionsSelection = CreateOptionsSelection();
            OptionsView = CreateOptionsView();
        }

        protected virtual ColumnViewOptionsBehavior CreateOptionsBehavior() { return new ColumnViewOptionsBehavior(); }
        protected virtual ColumnViewOptionsSelection CreateOptionsSelection() { return new ColumnViewOptionsSelection(); }
        protected virtual ColumnViewOptionsView CreateOptionsView() { return new ColumnViewOptionsView(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridColumnCollection Columns { get; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridColumnSortInfoCollection SortInfo { get; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnViewOptionsBehavior OptionsBehavior { get; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnViewOptionsSelection OptionsSelection { get; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnViewOptionsView OptionsView { get; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event EventHandler RowCountChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event InvalidValueExceptionEventHandler InvalidValueException;

        #region data source

        /// <summary>The list the view shows (a DataTable shows through its DefaultView).</summary>
        public object DataSource { get { return list; } }

        /// <summary>Binds the view to its grid's DataSource again.</summary>
        protected internal override void OnDataSourceChanged()
        {
            CloseEditor();
            if (hooked != null) hooked.ListChanged -= OnListChanged;
            GridControl grid = GridControl;
            object source = grid == null ? null : grid.DataSource;
            list = source == null ? null : ListBindingHelper.GetList(source, grid.DataMember ?? "") as IList;
            props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            pendingNewRow = null;
            hooked = list as IBindingList;
            if (hooked != null) hooked.ListChanged += OnListChanged;
            if (Columns.Count == 0 && list != null && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
            int prev = focusedRowHandle;
            focusedRowHandle = GridControl.InvalidRowHandle;
            selection.Clear();
            BuildRows(null);
            if (rows.Count > 0) focusedRowHandle = 0;
            if (focusedRowHandle >= 0 || focusedRowHandle != prev) RaiseFocusedRowChanged(prev, focusedRowHandle);
            if (OptionsSelection.MultiSelect && focusedRowHandle != GridControl.InvalidRowHandle) selection.Add(focusedRowHandle);
            RowsChanged();
            base.OnDataSourceChanged();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            // A bound list changed on a worker thread is taken on the grid's thread: Mono's controls
            // and drawing library break their memory when another thread invalidates or draws them.
            GridControl grid = GridControl;
            if (grid != null && grid.InvokeRequired)
            {
                if (grid.IsHandleCreated) grid.Invoke((Action)(() => OnListChanged(sender, e)));
                return;
            }
            if (e.ListChangedType == ListChangedType.ItemChanged) { OnRowValuesChanged(); return; }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                props = ListBindingHelper.GetListItemProperties(list);
            RefreshRows(e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted ? e : null);
        }

        /// <summary>The type of a field's values.</summary>
        public Type GetFieldType(string fieldName)
        {
            PropertyDescriptor pd = FindProperty(fieldName);
            return pd == null ? typeof(object) : pd.PropertyType;
        }

        PropertyDescriptor FindProperty(string fieldName)
        {
            return props == null || string.IsNullOrEmpty(fieldName) ? null : props.Find(fieldName, true);
        }

        /// <summary>Makes a visible column for each field of the DataSource.</summary>
        public virtual void PopulateColumns()
        {
            if (props == null) return;
            BeginUpdate();
            try
            {
                Columns.Clear();
                foreach (PropertyDescriptor pd in props)
                {
                    if (typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(byte[])) continue;
                    GridColumn column = Columns.AddField(pd.Name);
                    column.Name = "col" + pd.Name;
                    column.Caption = pd.DisplayName;
                    column.Visible = true;
                }
            }
            finally { EndUpdate(); }
        }

        #endregion

        #region row model

        public int RowCount { get { return visibleRows.Count; } }
        public int DataRowCount { get { return rows.Count; } }

        protected internal override void OnEndUpdate()
        {
            if (rebuildPending) RefreshRows();
            else RowsChanged();
        }

        /// <summary>Builds the rows again from the list, keeping the focused and selected rows.</summary>
        public override void RefreshData()
        {
            CommitNewRow();
            if (list is IBindingList == false) props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            RefreshRows();
        }

        /// <summary>
        /// The handle is ignored here: every row's values are drawn again, where DevExpress
        /// refreshes only the given row.
        /// </summary>
        public void RefreshRow(int rowHandle)
        {
            OnRowValuesChanged();
        }

        /// <summary>Builds the rows again (taking in just the one record a change added or deleted when it can).</summary>
        void RefreshRows(ListChangedEventArgs change = null)
        {
            if (IsUpdateLocked) { rebuildPending = true; return; }
            rebuildPending = false;
            object focused = GetRow(focusedRowHandle);
            string focusedGroup = IsGroupRow(focusedRowHandle) ? GroupKey(-1 - focusedRowHandle) : null;
            List<object> selected = selection.Where(h => h >= 0).Select(GetRow).ToList();
            int prev = focusedRowHandle;
            if (change == null || !TakeChange(change)) BuildRows(CollectExpanded());
            Dictionary<object, int> handles = new Dictionary<object, int>();
            for (int h = rows.Count - 1; h >= 0; h--) handles[rows[h]] = h;
            selection.Clear();
            int found;
            foreach (object item in selected)
                if (handles.TryGetValue(item, out found)) selection.Add(found);
            int handle = focused != null && handles.TryGetValue(focused, out found) ? found : GridControl.InvalidRowHandle;
            if (focusedGroup != null)
                for (int g = 0; g < groups.Count; g++)
                    if (GroupKey(g) == focusedGroup) handle = -1 - g;
            if (handle == GridControl.InvalidRowHandle && visibleRows.Count > 0)
                handle = prev == GridControl.InvalidRowHandle || prev < 0 ? visibleRows[0] : GetClosestHandle(prev);
            focusedRowHandle = handle;
            if (handle != prev || (focused != null && !ReferenceEquals(focused, GetRow(handle))))
                RaiseFocusedRowChanged(prev, handle);
            RowsChanged();
        }

        int GetClosestHandle(int prev)
        {
            return rows.Count == 0 ? visibleRows[0] : Math.Min(prev, rows.Count - 1);
        }

        int FindHandle(object item)
        {
            if (list == null) return GridControl.InvalidRowHandle;
            for (int h = 0; h < rows.Count; h++)
                if (ReferenceEquals(rows[h], item) || Equals(rows[h], item)) return h;
            return GridControl.InvalidRowHandle;
        }

        Dictionary<string, bool> CollectExpanded()
        {
            Dictionary<string, bool> expanded = new Dictionary<string, bool>();
            for (int i = 0; i < groups.Count; i++) expanded[GroupKey(i)] = groups[i].Expanded;
            return expanded;
        }

        string GroupKey(int index)
        {
            string key = "";
            for (GroupRow g = groups[index]; ; g = groups[-1 - g.Parent])
            {
                key = g.Level + "\u0001" + Convert.ToString(g.Value) + "\u0002" + key;
                if (g.Parent == GridControl.InvalidRowHandle) return key;
            }
        }

        void BuildRows(Dictionary<string, bool> expanded)
        {
            rows.Clear();
            groups.Clear();
            visibleRows.Clear();
            if (list == null) return;
            for (int i = 0; i < list.Count; i++)
                if (RowPassesFilter(list[i])) rows.Add(list[i]);
            if (sortedColumns.Count > 0)
            {
                List<int> order = Enumerable.Range(0, rows.Count).ToList();
                order.Sort((a, b) =>
                {
                    int r = CompareRows(rows[a], rows[b]);
                    return r != 0 ? r : a.CompareTo(b);
                });
                List<object> sorted = order.Select(i => rows[i]).ToList();
                rows.Clear();
                rows.AddRange(sorted);
            }
            List<int> top = BuildGroups(0, 0, rows.Count, GridControl.InvalidRowHandle, expanded);
            AddVisible(top);
        }

        /// <summary>The order of two records by the sort columns.</summary>
        int CompareRows(object a, object b)
        {
            foreach (GridColumn column in sortedColumns)
            {
                int r = CompareValues(GetListValue(a, column.FieldName), GetListValue(b, column.FieldName));
                if (r != 0) return column.SortOrder == ColumnSortOrder.Descending ? -r : r;
            }
            return 0;
        }

        /// <summary>Takes the record a change added or deleted into the ungrouped rows without sorting
        /// them all again; false when the rows must be built again.</summary>
        bool TakeChange(ListChangedEventArgs change)
        {
            if (groups.Count > 0 || GroupCount > 0) return false;
            HashSet<object> present = new HashSet<object>(list.Cast<object>());
            rows.RemoveAll(item => !present.Contains(item));
            if (change.ListChangedType == ListChangedType.ItemAdded)
            {
                if (change.NewIndex < 0 || change.NewIndex >= list.Count) return false;
                object item = list[change.NewIndex];
                if (rows.Contains(item)) return false;
                if (RowPassesFilter(item))
                {
                    int at = sortedColumns.Count == 0 ? rows.Count : UpperBound(item);
                    if (sortedColumns.Count == 0 && change.NewIndex < list.Count - 1) return false;
                    rows.Insert(at, item);
                }
            }
            visibleRows.Clear();
            visibleRows.AddRange(Enumerable.Range(0, rows.Count));
            return true;
        }

        /// <summary>Where a record goes among the sorted rows: after those that sort before or with it.</summary>
        int UpperBound(object item)
        {
            int lo = 0, hi = rows.Count;
            while (lo < hi)
            {
                int mid = (lo + hi) / 2;
                if (CompareRows(rows[mid], item) <= 0) lo = mid + 1;
                else hi = mid;
            }
            return lo;
        }

        List<int> BuildGroups(int level, int start, int end, int parent, Dictionary<string, bool> expanded)
        {
            List<int> handles = new List<int>();
            if (level >= Math.Min(groupCount, sortedColumns.Count))
            {
                for (int h = start; h < end; h++) handles.Add(h);
                return handles;
            }
            GridColumn column = sortedColumns[level];
            int i = start;
            while (i < end)
            {
                object value = GetListValue(rows[i], column.FieldName);
                int j = i + 1;
                while (j < end && CompareValues(GetListValue(rows[j], column.FieldName), value) == 0) j++;
                GroupRow group = new GroupRow { Level = level, Column = column, Value = value, FirstRow = i, RowCount = j - i, Parent = parent };
                groups.Add(group);
                int handle = -groups.Count;
                bool open;
                group.Expanded = expanded != null && expanded.TryGetValue(GroupKey(groups.Count - 1), out open) ? open : OptionsBehaviorAutoExpand;
                group.Children.AddRange(BuildGroups(level + 1, i, j, handle, expanded));
                handles.Add(handle);
                i = j;
            }
            return handles;
        }

        /// <summary>Whether new groups start expanded.</summary>
        protected virtual bool OptionsBehaviorAutoExpand { get { return false; } }

        void AddVisible(List<int> handles)
        {
            foreach (int h in handles)
            {
                visibleRows.Add(h);
                if (h < 0 && groups[-1 - h].Expanded) AddVisible(groups[-1 - h].Children);
            }
        }

        void RebuildVisible()
        {
            visibleRows.Clear();
            AddVisible(groups.Count == 0 ? Enumerable.Range(0, rows.Count).ToList()
                : Enumerable.Range(0, groups.Count).Where(i => groups[i].Parent == GridControl.InvalidRowHandle).Select(i => -1 - i).ToList());
            if (!visibleRows.Contains(focusedRowHandle) && IsValidRowHandle(focusedRowHandle))
            {
                int h = focusedRowHandle;
                while (h != GridControl.InvalidRowHandle && (h >= 0 || !visibleRows.Contains(h))) h = GetParentRowHandle(h);
                FocusedRowHandle = h;
            }
            RowsChanged();
        }

        internal static int CompareValues(object a, object b)
        {
            bool na = a == null || a == DBNull.Value, nb = b == null || b == DBNull.Value;
            if (na || nb) return na == nb ? 0 : na ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        static bool IsNumber(object v)
        {
            return v is int || v is long || v is decimal || v is double || v is float || v is short || v is byte;
        }

        bool RowPassesFilter(object item)
        {
            foreach (KeyValuePair<GridColumn, string> filter in columnFilters)
                if (GetDisplayText(filter.Key, GetListValue(item, filter.Key.FieldName)).IndexOf(filter.Value, StringComparison.CurrentCultureIgnoreCase) < 0) return false;
            // The whole find text is matched as one substring of a cell's display text;
            // DevExpress's find panel splits it into space-separated words and matches them
            // separately.
            if (findFilterText.Length == 0) return true;
            string columnsSetting = OptionsFind.FindFilterColumns ?? "*";
            IEnumerable<GridColumn> columns = columnsSetting == "*" || columnsSetting.Length == 0
                ? Columns.Where(c => c.Visible)
                : columnsSetting.Split(';').Select(n => Columns.ColumnByFieldName(n.Trim())).Where(c => c != null);
            foreach (GridColumn column in columns)
            {
                string text = GetDisplayText(column, GetListValue(item, column.FieldName));
                if (text.IndexOf(findFilterText, StringComparison.CurrentCultureIgnoreCase) >= 0) return true;
            }
            return false;
        }

        /// <summary>The text the rows are filtered by (any shown column containing it).</summary>
        public string FindFilterText
        {
            get { return findFilterText; }
            set
            {
                if (findFilterText == (value ?? "")) return;
                findFilterText = value ?? "";
                RefreshRows();
            }
        }

        public void ClearFindFilter()
        {
            FindFilterText = "";
        }

        /// <summary>The text a column's cells must contain (typed in the auto filter row), or "".</summary>
        internal string GetAutoFilterText(GridColumn column)
        {
            string text;
            return columnFilters.TryGetValue(column, out text) ? text : "";
        }

        internal void SetAutoFilterText(GridColumn column, string text)
        {
            if (GetAutoFilterText(column) == (text ?? "")) return;
            if (string.IsNullOrEmpty(text)) columnFilters.Remove(column);
            else columnFilters[column] = text;
            RefreshRows();
        }

        /// <summary>Drops the filters typed in the auto filter row.</summary>
        public void ClearColumnsFilter()
        {
            if (columnFilters.Count == 0) return;
            columnFilters.Clear();
            RefreshRows();
        }

        /// <summary>Shows the rows as they now are, raising RowCountChanged when their number changed.</summary>
        void RowsChanged()
        {
            OnRowsChanged();
            if (visibleRows.Count == shownRowCount) return;
            shownRowCount = visibleRows.Count;
            RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Tells the drawing part that the rows or their values changed.</summary>
        protected virtual void OnRowsChanged() { }

        /// <summary>Tells the drawing part that values of the rows changed (the rows stay).</summary>
        protected virtual void OnRowValuesChanged() { }

        #endregion

        #region handles

        public bool IsValidRowHandle(int rowHandle)
        {
            return IsDataRow(rowHandle) || IsGroupRow(rowHandle);
        }

        public bool IsDataRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < rows.Count;
        }

        public bool IsGroupRow(int rowHandle)
        {
            return rowHandle < 0 && -1 - rowHandle < groups.Count && rowHandle != GridControl.InvalidRowHandle;
        }

        public int GetVisibleRowHandle(int rowVisibleIndex)
        {
            return rowVisibleIndex >= 0 && rowVisibleIndex < visibleRows.Count ? visibleRows[rowVisibleIndex] : GridControl.InvalidRowHandle;
        }

        public int GetVisibleIndex(int rowHandle)
        {
            return visibleRows.IndexOf(rowHandle);
        }

        /// <summary>The handle of the row at an index of the DataSource.</summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            int h = list != null && dataSourceIndex >= 0 && dataSourceIndex < list.Count ? rows.IndexOf(list[dataSourceIndex]) : -1;
            return h < 0 ? GridControl.InvalidRowHandle : h;
        }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            return IsDataRow(rowHandle) ? list.IndexOf(rows[rowHandle]) : -1;
        }

        public int GetRowLevel(int rowHandle)
        {
            if (IsGroupRow(rowHandle)) return groups[-1 - rowHandle].Level;
            return IsDataRow(rowHandle) ? Math.Min(groupCount, groups.Count == 0 ? 0 : groupCount) : 0;
        }

        public int GetParentRowHandle(int rowHandle)
        {
            if (IsGroupRow(rowHandle)) return groups[-1 - rowHandle].Parent;
            for (int g = 0; g < groups.Count; g++)
                if (groups[g].Children.Contains(rowHandle)) return -1 - g;
            return GridControl.InvalidRowHandle;
        }

        public int GetChildRowCount(int rowHandle)
        {
            return IsGroupRow(rowHandle) ? groups[-1 - rowHandle].Children.Count : 0;
        }

        public int GetChildRowHandle(int rowHandle, int childIndex)
        {
            return IsGroupRow(rowHandle) ? groups[-1 - rowHandle].Children[childIndex] : GridControl.InvalidRowHandle;
        }

        /// <summary>The first data row inside a group.</summary>
        public int GetDataRowHandleByGroupRowHandle(int groupRowHandle)
        {
            return IsGroupRow(groupRowHandle) ? groups[-1 - groupRowHandle].FirstRow : groupRowHandle;
        }

        public int GroupCount
        {
            get { return Math.Min(groupCount, sortedColumns.Count); }
            set { groupCount = Math.Max(0, value); RefreshRows(); }
        }

        /// <summary>The grouped columns, outermost first.</summary>
        public IList<GridColumn> GroupedColumns { get { return sortedColumns.Take(GroupCount).ToList(); } }

        /// <summary>The sorted columns; the first GroupCount of them group the rows.</summary>
        internal List<GridColumn> SortedColumns { get { return sortedColumns; } }

        internal int GetGroupIndex(GridColumn column)
        {
            int i = sortedColumns.IndexOf(column);
            return i < GroupCount ? i : -1;
        }

        internal void SetGroupIndex(GridColumn column, int index)
        {
            groupCount = GroupCount;
            int old = GetGroupIndex(column);
            if (old >= 0) { sortedColumns.Remove(column); groupCount--; }
            else sortedColumns.Remove(column);
            if (index >= 0)
            {
                sortedColumns.Insert(Math.Min(index, GroupCount), column);
                groupCount++;
                if (column.SortOrder == ColumnSortOrder.None) column.SetSortOrderSilent(ColumnSortOrder.Ascending);
            }
            else if (column.SortOrder != ColumnSortOrder.None) sortedColumns.Add(column);
            RefreshRows();
        }

        internal void SetSortIndex(GridColumn column, int index)
        {
            sortedColumns.Remove(column);
            sortedColumns.Insert(Math.Min(GroupCount + index, sortedColumns.Count), column);
            RefreshRows();
        }

        internal void OnColumnSortChanged(GridColumn column)
        {
            if (column.SortOrder == ColumnSortOrder.None)
            {
                if (GetGroupIndex(column) >= 0) groupCount--;
                sortedColumns.Remove(column);
            }
            else if (!sortedColumns.Contains(column)) sortedColumns.Add(column);
            RefreshRows();
        }

        public void ClearSorting()
        {
            foreach (GridColumn c in sortedColumns.Skip(GroupCount).ToList()) c.SetSortOrderSilent(ColumnSortOrder.None);
            sortedColumns.RemoveRange(GroupCount, sortedColumns.Count - GroupCount);
            RefreshRows();
        }

        public void ClearGrouping()
        {
            groupCount = 0;
            RefreshRows();
        }

        public bool GetRowExpanded(int rowHandle)
        {
            return IsGroupRow(rowHandle) && groups[-1 - rowHandle].Expanded;
        }

        public void SetRowExpanded(int rowHandle, bool expanded)
        {
            if (!IsGroupRow(rowHandle)) return;
            groups[-1 - rowHandle].Expanded = expanded;
            RebuildVisible();
        }

        public void ExpandGroupRow(int rowHandle)
        {
            SetRowExpanded(rowHandle, true);
        }

        public void ExpandAllGroups()
        {
            foreach (GroupRow g in groups) g.Expanded = true;
            RebuildVisible();
        }

        public void CollapseAllGroups()
        {
            foreach (GroupRow g in groups) g.Expanded = false;
            RebuildVisible();
        }

        /// <summary>The text of a group row: GroupFormat with {0} the caption, {1} the value, {2} the totals.</summary>
        public string GetGroupRowDisplayText(int rowHandle)
        {
            if (!IsGroupRow(rowHandle)) return "";
            GroupRow g = groups[-1 - rowHandle];
            string value = GetDisplayText(g.Column, g.Value);
            // The [#image] mark is dropped here, so no image is drawn; DevExpress draws the
            // grouped column's image in its place.
            return string.Format(GroupFormat.Replace("[#image]", ""), g.Column.GetTextCaption(), value, GetGroupSummaryText(rowHandle));
        }

        /// <summary>How a group row reads; see GetGroupRowDisplayText.</summary>
        public string GroupFormat { get; set; } = "{0}: [#image]{1} {2}";

        public object GetGroupRowValue(int rowHandle)
        {
            return IsGroupRow(rowHandle) ? groups[-1 - rowHandle].Value : null;
        }

        /// <summary>The totals shown in a group row.</summary>
        protected virtual string GetGroupSummaryText(int rowHandle)
        {
            return "";
        }

        /// <summary>The values of a field in the data rows under a group row (all rows for InvalidRowHandle).</summary>
        protected IEnumerable<object> GetGroupValues(int rowHandle, string fieldName)
        {
            int first = 0, count = rows.Count;
            if (IsGroupRow(rowHandle)) { first = groups[-1 - rowHandle].FirstRow; count = groups[-1 - rowHandle].RowCount; }
            for (int h = first; h < first + count; h++) yield return GetListValue(rows[h], fieldName);
        }

        #endregion

        #region values

        /// <summary>The list item shown in a row (null for a group row).</summary>
        public object GetRow(int rowHandle)
        {
            return IsDataRow(rowHandle) ? rows[rowHandle] : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(focusedRowHandle);
        }

        public DataRow GetDataRow(int rowHandle)
        {
            object item = GetRow(rowHandle);
            DataRowView view = item as DataRowView;
            return view != null ? view.Row : item as DataRow;
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(focusedRowHandle);
        }

        object GetListValue(object item, string fieldName)
        {
            PropertyDescriptor pd = FindProperty(fieldName);
            return pd == null || item == null ? null : pd.GetValue(item);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (IsGroupRow(rowHandle))
            {
                GroupRow g = groups[-1 - rowHandle];
                return string.Equals(g.Column.FieldName, fieldName, StringComparison.OrdinalIgnoreCase) ? g.Value : null;
            }
            return GetListValue(GetRow(rowHandle), fieldName);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(focusedRowHandle, fieldName);
        }

        public object GetFocusedRowCellValue(GridColumn column)
        {
            return GetRowCellValue(focusedRowHandle, column);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return column == null ? "" : GetDisplayText(column, GetRowCellValue(rowHandle, column));
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            GridColumn column = Columns.ColumnByFieldName(fieldName);
            return column != null ? GetRowCellDisplayText(rowHandle, column) : Convert.ToString(GetRowCellValue(rowHandle, fieldName));
        }

        public string GetFocusedRowCellDisplayText(GridColumn column)
        {
            return GetRowCellDisplayText(focusedRowHandle, column);
        }

        public string GetFocusedRowCellDisplayText(string fieldName)
        {
            return GetRowCellDisplayText(focusedRowHandle, fieldName);
        }

        /// <summary>The text a cell shows for a value: the column's format, else its editor's text.</summary>
        public string GetDisplayText(GridColumn column, object value)
        {
            RepositoryItem item = column.ColumnEdit;
            if (column.DisplayFormat.FormatType != Utils.FormatType.None || item == null)
            {
                if (value is DateTime && column.DisplayFormat.FormatType == Utils.FormatType.None) return ((DateTime)value).ToString("d");
                return column.DisplayFormat.GetDisplayText(value);
            }
            return item.GetDisplayText(value);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn column = Columns.ColumnByFieldName(fieldName);
            if (column != null) { SetRowCellValue(rowHandle, column, value); return; }
            if (SetListValue(GetRow(rowHandle), fieldName, value)) OnRowValuesChanged();
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !SetListValue(GetRow(rowHandle), column.FieldName, value)) return;
            OnRowValuesChanged();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
        }

        public void SetFocusedRowCellValue(string fieldName, object value)
        {
            SetRowCellValue(focusedRowHandle, fieldName, value);
        }

        public void SetFocusedRowCellValue(GridColumn column, object value)
        {
            SetRowCellValue(focusedRowHandle, column, value);
        }

        bool SetListValue(object item, string fieldName, object value)
        {
            PropertyDescriptor pd = FindProperty(fieldName);
            if (pd == null || item == null || pd.IsReadOnly) return false;
            pd.SetValue(item, ConvertValue(value, pd.PropertyType, item is DataRowView));
            return true;
        }

        static object ConvertValue(object value, Type type, bool dataRow)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value == DBNull.Value || (value is string && ((string)value).Length == 0 && target != typeof(string) && target != typeof(object)))
                return dataRow ? DBNull.Value : null;
            if (target.IsInstanceOfType(value) || target == typeof(object)) return value;
            if (target == typeof(string)) return value.ToString();
            return Convert.ChangeType(value, target);
        }

        #endregion

        #region focus and selection

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if ((!IsValidRowHandle(value) && value != GridControl.InvalidRowHandle) || value == focusedRowHandle) return;
                if (OptionsSelection.MultiSelect)
                {
                    selection.Clear();
                    if (value != GridControl.InvalidRowHandle) selection.Add(value);
                    selectionAnchor = value;
                }
                MoveFocus(value);
                OnFocusChanged();
            }
        }

        void MoveFocus(int rowHandle)
        {
            CloseEditor();
            if (pendingNewRow != null && !ReferenceEquals(GetRow(rowHandle), pendingNewRow)) CommitNewRow();
            MakeRowVisible(rowHandle);
            int prev = focusedRowHandle;
            focusedRowHandle = rowHandle;
            if (prev != rowHandle) RaiseFocusedRowChanged(prev, rowHandle);
        }

        /// <summary>Focuses a row the user clicked or moved to. With MultiSelect a click selects
        /// the row alone, Ctrl+click toggles it, Shift selects the range from the last row clicked.</summary>
        internal void FocusRowByUser(int rowHandle, GridColumn column, bool mouse)
        {
            if (OptionsSelection.MultiSelect)
            {
                Keys keys = Control.ModifierKeys;
                if ((keys & Keys.Shift) != 0 && IsValidRowHandle(selectionAnchor))
                {
                    selection.Clear();
                    int a = GetVisibleIndex(selectionAnchor), b = GetVisibleIndex(rowHandle);
                    for (int i = Math.Min(a, b); i <= Math.Max(a, b) && i >= 0; i++) selection.Add(visibleRows[i]);
                }
                else if ((keys & Keys.Control) != 0)
                {
                    if (mouse && !selection.Remove(rowHandle)) selection.Add(rowHandle);
                    selectionAnchor = rowHandle;
                }
                else
                {
                    selection.Clear();
                    selection.Add(rowHandle);
                    selectionAnchor = rowHandle;
                }
            }
            if (rowHandle != focusedRowHandle) MoveFocus(rowHandle);
            if (column != null) FocusedColumn = column;
            OnSelectionChanged();
        }

        /// <summary>Selects or unselects a row, keeping the other selected rows (the check box selector).</summary>
        internal void ToggleRowSelection(int rowHandle)
        {
            if (!selection.Remove(rowHandle)) selection.Add(rowHandle);
            OnSelectionChanged();
        }

        void MakeRowVisible(int rowHandle)
        {
            bool changed = false;
            for (int g = GetParentRowHandle(rowHandle); IsGroupRow(g); g = GetParentRowHandle(g))
                if (!groups[-1 - g].Expanded) { groups[-1 - g].Expanded = true; changed = true; }
            if (changed) RebuildVisible();
        }

        void RaiseFocusedRowChanged(int prev, int handle)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        }

        /// <summary>The focused column (the first shown column until another is focused).</summary>
        public GridColumn FocusedColumn
        {
            get { return focusedColumn ?? (visibleOrder.Count > 0 ? visibleOrder[0] : null); }
            set
            {
                if (focusedColumn == value) return;
                CloseEditor();
                GridColumn prev = focusedColumn;
                focusedColumn = value;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
                OnFocusChanged();
            }
        }

        /// <summary>Tells the drawing part that the focused row or column changed.</summary>
        protected virtual void OnFocusChanged() { }

        public void MoveFirst() { MoveTo(0); }
        public void MoveLast() { MoveTo(visibleRows.Count - 1); }
        public void MoveNext() { MoveTo(GetVisibleIndex(focusedRowHandle) + 1); }
        public void MovePrev() { MoveTo(GetVisibleIndex(focusedRowHandle) - 1); }
        public void MoveBy(int delta) { MoveTo(GetVisibleIndex(focusedRowHandle) + delta); }

        void MoveTo(int visibleIndex)
        {
            if (visibleRows.Count == 0) return;
            FocusedRowHandle = visibleRows[Math.Max(0, Math.Min(visibleIndex, visibleRows.Count - 1))];
        }

        public bool IsRowSelected(int rowHandle)
        {
            return OptionsSelection.MultiSelect ? selection.Contains(rowHandle) : rowHandle == focusedRowHandle;
        }

        /// <summary>The selected rows in the order shown (the focused row when MultiSelect is off).</summary>
        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect)
                return focusedRowHandle == GridControl.InvalidRowHandle ? new int[0] : new[] { focusedRowHandle };
            List<int> result = visibleRows.Where(selection.Contains).ToList();
            result.AddRange(selection.Where(h => !visibleRows.Contains(h)).OrderBy(h => h));
            return result.ToArray();
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public void SelectRow(int rowHandle)
        {
            if (!OptionsSelection.MultiSelect || !IsValidRowHandle(rowHandle)) return;
            selection.Add(rowHandle);
            OnSelectionChanged();
        }

        public void UnselectRow(int rowHandle)
        {
            if (selection.Remove(rowHandle)) OnSelectionChanged();
        }

        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            int a = GetVisibleIndex(startRowHandle), b = GetVisibleIndex(endRowHandle);
            if (!OptionsSelection.MultiSelect || a < 0 || b < 0) return;
            for (int i = Math.Min(a, b); i <= Math.Max(a, b); i++) selection.Add(visibleRows[i]);
            OnSelectionChanged();
        }

        public void SelectAll()
        {
            if (!OptionsSelection.MultiSelect) return;
            foreach (int h in visibleRows) selection.Add(h);
            OnSelectionChanged();
        }

        public void ClearSelection()
        {
            selection.Clear();
            OnSelectionChanged();
        }

        /// <summary>Tells the drawing part that the selection changed.</summary>
        protected virtual void OnSelectionChanged() { }

        #endregion

        #region adding and deleting

        /// <summary>Adds a new row to the list and focuses it; it is committed by UpdateCurrentRow or when the focus leaves it.</summary>
        public void AddNewRow()
        {
            CloseEditor();
            CommitNewRow();
            if (list == null) return;
            IBindingList bindingList = list as IBindingList;
            object item;
            if (bindingList != null && bindingList.AllowNew) item = bindingList.AddNew();
            else
            {
                Type type = ListBindingHelper.GetListItemType(list);
                item = Activator.CreateInstance(type);
                list.Add(item);
                if (bindingList == null) RefreshRows();
            }
            // The new record is put in the list and gets an ordinary data handle at once;
            // DevExpress keeps it at GridControl.NewItemRowHandle until it is committed.
            pendingNewRow = item;
            int handle = FindHandle(item);
            if (handle == GridControl.InvalidRowHandle && IsUpdateLocked) { rows.Add(item); visibleRows.Add(handle = rows.Count - 1); }
            if (handle != GridControl.InvalidRowHandle) FocusedRowHandle = handle;
        }

        void CommitNewRow()
        {
            object item = pendingNewRow;
            pendingNewRow = null;
            IEditableObject editable = item as IEditableObject;
            if (editable != null) editable.EndEdit();
        }

        public void DeleteRow(int rowHandle)
        {
            CloseEditor();
            if (IsGroupRow(rowHandle))
            {
                GroupRow g = groups[-1 - rowHandle];
                DeleteItems(Enumerable.Range(g.FirstRow, g.RowCount).Select(h => rows[h]).ToList());
                return;
            }
            object item = GetRow(rowHandle);
            if (item != null) DeleteItems(new List<object> { item });
        }

        public void DeleteSelectedRows()
        {
            CloseEditor();
            List<object> items = new List<object>();
            foreach (int h in GetSelectedRows())
            {
                if (IsGroupRow(h)) items.AddRange(Enumerable.Range(groups[-1 - h].FirstRow, groups[-1 - h].RowCount).Select(r => rows[r]));
                else if (IsDataRow(h)) items.Add(GetRow(h));
            }
            DeleteItems(items.Distinct().ToList());
        }

        void DeleteItems(List<object> items)
        {
            if (items.Count == 0) return;
            BeginDataUpdate();
            try
            {
                foreach (object item in items)
                {
                    if (ReferenceEquals(item, pendingNewRow)) pendingNewRow = null;
                    DataRowView view = item as DataRowView;
                    if (view != null) view.Delete();
                    else list.Remove(item);
                }
            }
            finally { EndDataUpdate(); }
            if (!(list is IBindingList)) RefreshRows();
        }

        #endregion

        #region editing

        /// <summary>The editor open on the focused cell, or null.</summary>
        public BaseEdit ActiveEditor { get; private set; }
        public bool IsEditing { get { return ActiveEditor != null; } }
        public object EditingValue
        {
            get { return ActiveEditor == null ? null : ActiveEditor.EditValue; }
            set { if (ActiveEditor != null) ActiveEditor.EditValue = value; }
        }

        /// <summary>Whether the cell can be edited: the view, its column and the cell's item allow it.</summary>
        public virtual bool CanEditCell(int rowHandle, GridColumn column)
        {
            return column != null && IsDataRow(rowHandle) && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly
                && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly && !(column.ColumnEdit != null && column.ColumnEdit.ReadOnly);
        }

        /// <summary>The settings that edit a cell.</summary>
        protected internal virtual RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            if (column.ColumnEdit != null) return column.ColumnEdit;
            Type type = Nullable.GetUnderlyingType(GetFieldType(column.FieldName)) ?? GetFieldType(column.FieldName);
            if (type == typeof(bool)) return new RepositoryItemCheckEdit();
            if (type == typeof(DateTime)) return new RepositoryItemDateEdit();
            return new RepositoryItemTextEdit();
        }

        /// <summary>Opens an editor on the focused cell.</summary>
        public void ShowEditor()
        {
            if (ActiveEditor != null || !CanEditCell(focusedRowHandle, focusedColumn)) return;
            Control host = EditorHost;
            if (host == null) return;
            CancelEventArgs e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            if (e.Cancel) return;
            editingRowHandle = focusedRowHandle;
            editingColumn = focusedColumn;
            activeItem = GetRowCellRepositoryItem(editingRowHandle, editingColumn);
            BaseEdit editor = activeItem.CreateEditor();
            editor.EditValue = GetRowCellValue(editingRowHandle, editingColumn);
            editor.Bounds = GetEditorBounds(editingRowHandle, editingColumn);
            editor.EditValueChanged += OnEditorValueChanged;
            editor.Leave += OnEditorLeave;
            ActiveEditor = editor;
            host.Controls.Add(editor);
            editor.BringToFront();
            editor.Focus();
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Where the editor of a cell goes, in the host's coordinates.</summary>
        protected virtual Rectangle GetEditorBounds(int rowHandle, GridColumn column) { return Rectangle.Empty; }

        /// <summary>The control the editors are shown in, or null when the view can't edit in place.</summary>
        protected virtual Control EditorHost { get { return null; } }

        void OnEditorValueChanged(object sender, EventArgs e)
        {
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(editingRowHandle, editingColumn, ActiveEditor.EditValue));
        }

        /// <summary>Enter posts and closes the open editor, Escape closes it unposted; true when the key was one of them.</summary>
        internal bool ProcessEditorDialogKey(Keys keyData)
        {
            if (ActiveEditor == null || (keyData != Keys.Enter && keyData != Keys.Escape)) return false;
            if (keyData == Keys.Enter) CloseEditor();
            else HideEditor();
            if (EditorHost != null) EditorHost.Focus();
            return true;
        }

        /// <summary>Leaving the editor (not for its own drop-down) posts its value; a refused value is dropped.</summary>
        void OnEditorLeave(object sender, EventArgs e)
        {
            PopupBaseEdit popup = ActiveEditor as PopupBaseEdit;
            if (posting || (popup != null && popup.IsPopupOpen)) return;
            if (!CloseEditor()) HideEditor();
        }

        /// <summary>Writes the editor's value to the cell, keeping the editor open.</summary>
        public bool PostEditor()
        {
            BaseEdit editor = ActiveEditor;
            if (editor == null) return true;
            object value = editor.EditValue;
            posting = true;
            try { if (!ValidateEditorValue(ref value)) return false; }
            finally { posting = false; }
            if (!Equals(value, GetRowCellValue(editingRowHandle, editingColumn))) SetRowCellValue(editingRowHandle, editingColumn, value);
            return true;
        }

        /// <summary>Lets ValidatingEditor check (and change) the value the editor posts; a refused
        /// value raises InvalidValueException, whose mode says whether the error is shown or thrown.</summary>
        bool ValidateEditorValue(ref object value)
        {
            if (ValidatingEditor == null) return true;
            BaseContainerValidateEditorEventArgs e = new BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor(this, e);
            value = e.Value;
            if (e.Valid) return true;
            InvalidValueExceptionEventArgs invalid = new InvalidValueExceptionEventArgs(e.ErrorText, e.Value);
            InvalidValueException?.Invoke(this, invalid);
            if (invalid.ExceptionMode == ExceptionMode.ThrowException) throw new InvalidOperationException(invalid.ErrorText);
            if (invalid.ExceptionMode == ExceptionMode.DisplayError || invalid.ExceptionMode == ExceptionMode.Default)
                XtraMessageBox.Show(invalid.ErrorText, invalid.WindowCaption);
            return false;
        }

        /// <summary>Posts the editor's value and closes it.</summary>
        public bool CloseEditor()
        {
            if (ActiveEditor == null) return true;
            if (!PostEditor()) return false;
            HideEditor();
            return true;
        }

        /// <summary>Closes the editor without posting its value.</summary>
        public void HideEditor()
        {
            BaseEdit editor = ActiveEditor;
            if (editor == null) return;
            ActiveEditor = null;
            editor.EditValueChanged -= OnEditorValueChanged;
            editor.Leave -= OnEditorLeave;
            if (editor.Parent != null) editor.Parent.Controls.Remove(editor);
            editor.Dispose();
            HiddenEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Closes the editor and ends the edit of the focused row (a new row is committed).</summary>
        public override bool UpdateCurrentRow()
        {
            if (!CloseEditor()) return false;
            object item = GetFocusedRow();
            if (ReferenceEquals(item, pendingNewRow)) CommitNewRow();
            else
            {
                DataRowView view = item as DataRowView;
                if (view != null && view.IsEdit) view.EndEdit();
            }
            return true;
        }

        public void CancelUpdateCurrentRow()
        {
            // Only a new record that has not been committed is cancelled here, so edits to an
            // existing focused row stay; DevExpress also cancels the changes made to the focused
            // row's cells.
            HideEditor();
            object item = pendingNewRow;
            pendingNewRow = null;
            IEditableObject editable = item as IEditableObject;
            if (editable != null) editable.CancelEdit();
        }

        #endregion

        #region drawing

        /// <summary>Raises CustomDrawCell; true when a handler drew the cell itself.</summary>
        protected internal bool RaiseCustomDrawCell(RowCellCustomDrawEventArgs e)
        {
            if (CustomDrawCell == null) return false;
            CustomDrawCell(this, e);
            return e.Handled;
        }

        protected internal bool HasCustomDrawCell { get { return CustomDrawCell != null; } }

        #endregion

        /// <summary>Called by the columns when one is shown, hidden or moved. While the view is
        /// initialized the columns take their places in the order of the asked indexes.</summary>
        protected internal virtual void OnColumnVisibilityChanged(GridColumn column)
        {
            visibleOrder.Remove(column);
            if (column.Visible && Columns.Contains(column))
            {
                int index = column.RequestedIndex;
                if (IsInitializing)
                {
                    int at = visibleOrder.FindIndex(c => c.RequestedIndex < 0 || (index >= 0 && c.RequestedIndex > index));
                    visibleOrder.Insert(at < 0 ? visibleOrder.Count : at, column);
                }
                else visibleOrder.Insert(index < 0 ? visibleOrder.Count : Math.Min(index, visibleOrder.Count), column);
            }
            if (!IsInitializing) NumberVisibleColumns();
            OnColumnLayoutChanged();
        }

        void NumberVisibleColumns()
        {
            for (int i = 0; i < visibleOrder.Count; i++) visibleOrder[i].RequestedIndex = i;
        }

        protected internal override void OnEndInit()
        {
            NumberVisibleColumns();
            base.OnEndInit();
        }

        internal int GetColumnVisibleIndex(GridColumn column)
        {
            return visibleOrder.IndexOf(column);
        }

        /// <summary>Called by the columns when a caption, width or editor changes.</summary>
        protected internal virtual void OnColumnLayoutChanged() { }

        /// <summary>Called by the columns when a column's field changes.</summary>
        protected internal virtual void OnColumnDataChanged()
        {
            RefreshRows();
        }

        /// <summary>Called by the column collection after a column was added or removed.</summary>
        protected internal virtual void OnColumnsChanged(GridColumn column, bool added)
        {
            if (!added)
            {
                columnFilters.Remove(column);
                if (sortedColumns.Contains(column)) { if (GetGroupIndex(column) >= 0) groupCount--; sortedColumns.Remove(column); }
                if (focusedColumn == column) focusedColumn = null;
            }
            else if (column.SortOrder != ColumnSortOrder.None && !sortedColumns.Contains(column)) sortedColumns.Add(column);
            OnColumnVisibilityChanged(column);
        }

        /// <summary>The shown columns in their order.</summary>
        public List<GridColumn> VisibleColumns
        {
            get { return new List<GridColumn>(visibleOrder); }
        }

        public GridColumn GetVisibleColumn(int index)
        {
            List<GridColumn> visible = VisibleColumns;
            return index >= 0 && index < visible.Count ? visible[index] : null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && hooked != null) hooked.ListChanged -= OnListChanged;
            base.Dispose(disposing);
        }
    }
}
