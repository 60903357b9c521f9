// Stand-in for DevExpress (commercial UI suite, not served): what a grid view draws in. A
// DataGridView in virtual mode shows the view's rows (its cells ask the view for their texts), with
// the group panel and find panel above it and the footer below. The view keeps the focused row,
// the selection and the sorting; the DataGridView only shows them and reports the user's clicks
// and keys.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    internal class GridViewPanel : Panel
    {
        const int GroupIndent = 18;
        readonly GridView view;
        readonly RowsGrid grid = new RowsGrid();
        readonly Label groupPanel = new Label();
        readonly Panel findPanel = new Panel();
        readonly TextBox findBox = new TextBox();
        readonly Panel footer = new Panel();
        readonly Panel filterRow = new Panel();
        readonly Label loading = new Label();
        readonly GridColumn selectorColumn = new GridColumn { FieldName = "DX$CheckboxSelectorColumn", Caption = "" };
        bool syncing, inGridEvent, findShown, focusedBeforeClick, rowsPending, queued;
        string searchText = "";
        DateTime lastTyped;
        Font boldFont;

        Font BoldFont { get { return boldFont ?? (boldFont = new Font(grid.Font, FontStyle.Bold)); } }

        public GridViewPanel(GridView view)
        {
            this.view = view;
            grid.StandardTab = true;
            grid.BeforePaint += () => { EnsureRows(); UpdateLayout(); };
            grid.HandleCreated += (s, e) => EnsureRows();
            grid.EditorDialogKey = view.ProcessEditorDialogKey;
            grid.RowHeadersWidth = 30;
            grid.CellValueNeeded += OnCellValueNeeded;
            grid.CellFormatting += OnCellFormatting;
            grid.CellPainting += OnCellPainting;
            grid.RowPostPaint += OnRowPostPaint;
            grid.CellMouseDown += OnCellMouseDown;
            grid.CellMouseClick += OnCellMouseClick;
            grid.CellMouseDoubleClick += OnCellMouseDoubleClick;
            grid.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            grid.CurrentCellChanged += OnCurrentCellChanged;
            grid.ColumnWidthChanged += OnColumnWidthChanged;
            grid.KeyDown += OnGridKeyDown;
            grid.KeyPress += OnGridKeyPress;
            grid.Scroll += (s, e) => { view.CloseEditor(); footer.Invalidate(); PlaceFilterBoxes(); };

            groupPanel.Dock = DockStyle.Top;
            groupPanel.Height = 24;
            groupPanel.TextAlign = ContentAlignment.MiddleLeft;
            findBox.Dock = DockStyle.Fill;
            // The find panel here holds only this text box, and each change of its text is passed
            // straight to FindFilterText. DevExpress's find panel also has Find, Clear and close
            // buttons.
            findBox.TextChanged += (s, e) => view.FindFilterText = findBox.Text;
            findPanel.Dock = DockStyle.Top;
            findPanel.Height = findBox.PreferredHeight + 6;
            findPanel.Padding = new Padding(3);
            findPanel.Controls.Add(findBox);
            findPanel.Visible = false;
            filterRow.Dock = DockStyle.Top;
            filterRow.Height = findBox.PreferredHeight;
            filterRow.Visible = false;
            footer.Dock = DockStyle.Bottom;
            footer.Height = 22;
            footer.Paint += OnFooterPaint;
            loading.Text = "正在加载...";
            loading.AutoSize = true;
            loading.BackColor = SystemColors.Info;
            loading.Visible = false;

            Controls.Add(grid);
            Controls.Add(footer);
            Controls.Add(filterRow);
            Controls.Add(findPanel);
            Controls.Add(groupPanel);
            Controls.Add(loading);
            loading.BringToFront();
            UpdateLayout();
        }

        public DataGridView Rows { get { return grid; } }

        GridColumn ColumnAt(int columnIndex)
        {
            return columnIndex >= 0 && columnIndex < grid.Columns.Count ? grid.Columns[columnIndex].Tag as GridColumn : null;
        }

        int GridColumnIndex(GridColumn column)
        {
            foreach (DataGridViewColumn c in grid.Columns)
                if (c.Tag == column) return c.Index;
            return -1;
        }

        bool IsCheckColumn(GridColumn column)
        {
            return column == selectorColumn || column.ColumnEdit is BaseRepositoryItemCheckEdit
                || (column.ColumnEdit == null && view.GetFieldType(column.FieldName) == typeof(bool));
        }

        #region layout

        /// <summary>Applies the view's options and looks: the group panel, find panel and footer, the
        /// indicator, the headers, the column sizing. It runs before each paint, so options set at any
        /// time show; a setting is only touched when it differs.</summary>
        public void UpdateLayout()
        {
            GridOptionsView options = view.OptionsView;
            string grouped = string.Join(" > ", view.GroupedColumns.Select(c => c.GetTextCaption()));
            // Grouped columns show here only as their captions joined by " > " in a label;
            // DevExpress shows them as column header buttons in the group panel, which can be
            // dragged back, clicked to sort, and used to ungroup. Dropping a column header on this
            // label does nothing.
            Apply(groupPanel, options.ShowGroupPanel, grouped.Length > 0 ? grouped : view.GroupPanelText.Length > 0 ? view.GroupPanelText : "拖动列标题至此，根据该列分组",
                view.Appearance.GroupPanel, SystemColors.ControlDark);
            Apply(footer, options.ShowFooter, "", view.Appearance.FooterPanel, SystemColors.Control);
            if (findPanel.Visible != (findShown || view.OptionsFind.AlwaysVisible)) findPanel.Visible = !findPanel.Visible;
            if (findBox.Text != view.FindFilterText) findBox.Text = view.FindFilterText;
            if (filterRow.Visible != options.ShowAutoFilterRow) filterRow.Visible = options.ShowAutoFilterRow;
            if (options.ShowAutoFilterRow) PlaceFilterBoxes();
            if (grid.RowHeadersVisible != options.ShowIndicator) grid.RowHeadersVisible = options.ShowIndicator;
            int indicator = Math.Max(4, view.IndicatorWidth > 0 ? view.IndicatorWidth : 30);
            if (grid.RowHeadersWidth != indicator) grid.RowHeadersWidth = indicator;
            if (grid.ColumnHeadersVisible != options.ShowColumnHeaders) grid.ColumnHeadersVisible = options.ShowColumnHeaders;
            DataGridViewAutoSizeColumnsMode sizing = options.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (grid.AutoSizeColumnsMode != sizing) grid.AutoSizeColumnsMode = sizing;
            if (grid.AllowUserToResizeColumns != view.OptionsCustomization.AllowColumnResizing) grid.AllowUserToResizeColumns = !grid.AllowUserToResizeColumns;
            AppearanceObject empty = view.Appearance.Empty, header = view.Appearance.HeaderPanel;
            if (empty.Options.UseBackColor && grid.BackgroundColor != empty.BackColor) grid.BackgroundColor = empty.BackColor;
            DataGridViewCellStyle headers = grid.ColumnHeadersDefaultCellStyle;
            if (grid.EnableHeadersVisualStyles == header.Options.UseBackColor) grid.EnableHeadersVisualStyles = !header.Options.UseBackColor;
            if (header.Options.UseBackColor && headers.BackColor != header.BackColor) headers.BackColor = header.BackColor;
            if (header.Options.UseForeColor && headers.ForeColor != header.ForeColor) headers.ForeColor = header.ForeColor;
            if (header.Options.UseFont && headers.Font != header.Font) headers.Font = header.Font;
            if (view.RowHeight > 0 && grid.RowTemplate.Height != view.RowHeight) grid.RowTemplate.Height = view.RowHeight;
            if (view.ColumnPanelRowHeight > 0 && grid.ColumnHeadersHeight != view.ColumnPanelRowHeight)
            {
                grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                grid.ColumnHeadersHeight = view.ColumnPanelRowHeight;
            }
            DataGridViewAutoSizeRowsMode rowSizing = options.RowAutoHeight ? DataGridViewAutoSizeRowsMode.DisplayedCells : DataGridViewAutoSizeRowsMode.None;
            if (grid.AutoSizeRowsMode != rowSizing)
            {
                grid.DefaultCellStyle.WrapMode = options.RowAutoHeight ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
                grid.AutoSizeRowsMode = rowSizing;
            }
            if (!syncing && HasSelector != (grid.Columns.Count > 0 && grid.Columns[0].Tag == selectorColumn) && IsHandleCreated) BeginInvoke((Action)UpdateColumns);
        }

        /// <summary>Puts the auto filter row's boxes over their columns and shows the view's filter texts.</summary>
        void PlaceFilterBoxes()
        {
            foreach (TextBox box in filterRow.Controls)
            {
                DataGridViewColumn c = (DataGridViewColumn)box.Tag;
                if (c.Index < 0 || c.Index >= grid.Columns.Count || grid.Columns[c.Index] != c) continue;
                Rectangle r = grid.GetColumnDisplayRectangle(c.Index, false);
                Rectangle bounds = new Rectangle(r.Left, 0, r.Width, filterRow.Height);
                if (box.Bounds != bounds) box.Bounds = bounds;
                if (box.Visible != c.Displayed) box.Visible = c.Displayed;
                string text = view.GetAutoFilterText((GridColumn)c.Tag);
                if (box.Text != text) box.Text = text;
            }
        }

        bool HasSelector
        {
            get { return view.OptionsSelection.MultiSelect && view.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; }
        }

        static void Apply(Control control, bool visible, string text, AppearanceObject appearance, Color back)
        {
            if (control.Visible != visible) control.Visible = visible;
            if (control.Text != text) control.Text = text;
            Color backColor = appearance.Options.UseBackColor ? appearance.BackColor : back;
            Color foreColor = appearance.Options.UseForeColor ? appearance.ForeColor : SystemColors.ControlText;
            if (control.BackColor != backColor) control.BackColor = backColor;
            if (control.ForeColor != foreColor) control.ForeColor = foreColor;
        }

        /// <summary>Makes the DataGridView's columns for the view's shown columns.</summary>
        public void UpdateColumns()
        {
            if (syncing) return;
            view.CloseEditor();
            syncing = true;
            try
            {
                grid.Columns.Clear();
                UpdateLayout();
                // The check box column added here has an empty, unclickable header, so it cannot
                // select or clear all rows at once. In DevExpress, the check box selector column
                // shows a check box in its header that does this.
                if (HasSelector)
                    grid.Columns.Add(new DataGridViewCheckBoxColumn { Tag = selectorColumn, Width = 30, FillWeight = 30, SortMode = DataGridViewColumnSortMode.NotSortable, Frozen = true });
                foreach (GridColumn column in view.VisibleColumns)
                {
                    DataGridViewColumn c = IsCheckColumn(column) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    c.Tag = column;
                    c.HeaderText = column.GetTextCaption();
                    c.MinimumWidth = Math.Max(2, Math.Min(column.MinWidth, column.Width));
                    c.Width = Math.Max(c.MinimumWidth, column.Width);
                    c.FillWeight = Math.Max(1, column.Width);
                    c.SortMode = DataGridViewColumnSortMode.Programmatic;
                    c.Resizable = column.OptionsColumn.AllowSize && !column.OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False;
                    c.HeaderCell.Style.Alignment = ToAlignment(column.AppearanceHeader.TextOptions.HAlignment);
                    c.DefaultCellStyle.Alignment = ToAlignment(column.AppearanceCell.TextOptions.HAlignment);
                    c.HeaderCell.SortGlyphDirection = column.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending
                        : column.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                    grid.Columns.Add(c);
                    if (column.Fixed == FixedStyle.Left) c.Frozen = true;
                }
                MakeFilterBoxes();
            }
            finally { syncing = false; }
            UpdateRows();
        }

        void MakeFilterBoxes()
        {
            foreach (Control box in filterRow.Controls.Cast<Control>().ToList()) box.Dispose();
            foreach (DataGridViewColumn c in grid.Columns)
            {
                GridColumn column = c.Tag as GridColumn;
                if (column == selectorColumn) continue;
                // Every auto filter cell is a plain text box here, whatever the column's type or
                // editor. DevExpress's auto filter row puts an editor matched to each column in a
                // row of the grid itself, such as a check box for Boolean columns.
                TextBox box = new TextBox { Tag = c, BorderStyle = BorderStyle.FixedSingle };
                box.TextChanged += (s, e) => view.SetAutoFilterText(column, box.Text);
                filterRow.Controls.Add(box);
            }
        }

        static DataGridViewContentAlignment ToAlignment(HorzAlignment alignment)
        {
            switch (alignment)
            {
                case HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
                default: return DataGridViewContentAlignment.MiddleLeft;
            }
        }

        /// <summary>Shows the view's current rows once the changes of the moment are done (when the
        /// window is made, before the next paint, or when the grid's layout is asked for).</summary>
        public void UpdateRows()
        {
            rowsPending = true;
            if (!IsHandleCreated || queued) return;
            queued = true;
            BeginInvoke((Action)(() => { queued = false; ApplyRows(); }));
        }

        /// <summary>Shows the rows now if a change is waiting.</summary>
        void EnsureRows()
        {
            if (rowsPending) ApplyRows();
        }

        public void InvalidateRows()
        {
            if (!IsHandleCreated) return;
            grid.Invalidate();
            footer.Invalidate();
        }

        void ApplyRows()
        {
            if (syncing || !rowsPending) return;
            rowsPending = false;
            syncing = true;
            try
            {
                int count = grid.Columns.Count == 0 ? 0 : view.RowCount;
                if (grid.RowCount != count) grid.RowCount = count;
                grid.Invalidate();
                footer.Invalidate();
            }
            finally { syncing = false; }
            SyncFocus();
        }

        /// <summary>Moves the DataGridView's current cell to the view's focused row and column.</summary>
        public void SyncFocus()
        {
            if (syncing) return;
            EnsureRows();
            if (inGridEvent)
            {
                if (IsHandleCreated) BeginInvoke((Action)SyncFocus);
                return;
            }
            syncing = true;
            try
            {
                int row = view.GetVisibleIndex(view.FocusedRowHandle);
                if (row < 0 || row >= grid.RowCount || grid.Columns.Count == 0) { grid.CurrentCell = null; return; }
                int column = GridColumnIndex(view.FocusedColumn);
                if (column < 0) column = grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : 0;
                if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != row || grid.CurrentCell.ColumnIndex != column)
                    grid.CurrentCell = grid[column, row];
            }
            finally { syncing = false; }
            grid.Invalidate();
        }

        public void SyncSelection()
        {
            grid.Invalidate();
        }

        public void BestFitColumns()
        {
            if (grid.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.None) return;
            EnsureRows();
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            syncing = true;
            try
            {
                foreach (DataGridViewColumn c in grid.Columns)
                    if (c.Tag != selectorColumn) ((GridColumn)c.Tag).Width = c.Width;
            }
            finally { syncing = false; }
        }

        public void ShowFindPanel(bool show)
        {
            findShown = show;
            UpdateLayout();
            if (show) findBox.Focus();
        }

        public void ShowLoading(bool show)
        {
            loading.Location = new Point(Math.Max(0, (Width - loading.Width) / 2), Math.Max(0, (Height - loading.Height) / 2));
            loading.Visible = show;
            loading.BringToFront();
        }

        /// <summary>Where a cell is in the DataGridView.</summary>
        public Rectangle GetCellBounds(int rowHandle, GridColumn column)
        {
            EnsureRows();
            int row = view.GetVisibleIndex(rowHandle), col = GridColumnIndex(column);
            return row < 0 || col < 0 ? Rectangle.Empty : grid.GetCellDisplayRectangle(col, row, false);
        }

        /// <summary>Converts a point of the grid control to a point of the DataGridView.</summary>
        Point ToGrid(Point point)
        {
            return view.GridControl == null ? point : grid.PointToClient(view.GridControl.PointToScreen(point));
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            EnsureRows();
            Point p = ToGrid(point);
            DataGridView.HitTestInfo ht = grid.HitTest(p.X, p.Y);
            int handle = ht.RowIndex >= 0 ? view.GetVisibleRowHandle(ht.RowIndex) : GridControl.InvalidRowHandle;
            GridColumn column = ColumnAt(ht.ColumnIndex);
            GridHitTest test;
            switch (ht.Type)
            {
                case DataGridViewHitTestType.Cell: test = view.IsGroupRow(handle) ? GridHitTest.Row : GridHitTest.RowCell; break;
                case DataGridViewHitTestType.ColumnHeader: test = GridHitTest.Column; break;
                case DataGridViewHitTestType.RowHeader: test = GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.TopLeftHeader: test = GridHitTest.ColumnPanel; break;
                default: test = grid.ClientRectangle.Contains(p) ? GridHitTest.EmptyRow : GridHitTest.None; break;
            }
            return new GridHitInfo(view, point, test, handle, column);
        }

        /// <summary>A cell's bounds in the grid control's coordinates.</summary>
        public Rectangle GetCellBoundsInGrid(int rowHandle, GridColumn column)
        {
            Rectangle r = GetCellBounds(rowHandle, column);
            if (r.IsEmpty || view.GridControl == null) return r;
            return view.GridControl.RectangleToClient(grid.RectangleToScreen(r));
        }

        #endregion

        #region cells

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            int handle = view.GetVisibleRowHandle(e.RowIndex);
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null || view.IsGroupRow(handle)) { e.Value = null; return; }
            if (column == selectorColumn) { e.Value = view.IsRowSelected(handle); return; }
            if (IsCheckColumn(column))
            {
                object value = view.GetRowCellValue(handle, column);
                BaseRepositoryItemCheckEdit item = column.ColumnEdit as BaseRepositoryItemCheckEdit;
                e.Value = item != null ? item.GetCheckState(value) == CheckState.Checked : value is bool && (bool)value;
                return;
            }
            e.Value = view.GetRowCellDisplayText(handle, column);
        }

        /// <summary>Colours a cell: the row's look, even/odd rows, the column's cell look, the
        /// RowStyle and RowCellStyle handlers, then the focused or selected row's look.</summary>
        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            int handle = view.GetVisibleRowHandle(e.RowIndex);
            GridColumn column = ColumnAt(e.ColumnIndex);
            GridViewAppearances looks = view.Appearance;
            AppearanceObject cell = new AppearanceObject();
            Merge(cell, view.IsGroupRow(handle) ? looks.GroupRow : looks.Row);
            if (view.IsDataRow(handle))
            {
                if (handle % 2 == 0 && view.OptionsView.EnableAppearanceEvenRow) Merge(cell, looks.EvenRow);
                if (handle % 2 == 1 && view.OptionsView.EnableAppearanceOddRow) Merge(cell, looks.OddRow);
                if (column != null) Merge(cell, column.AppearanceCell);
                view.RaiseRowStyle(new RowStyleEventArgs(handle, cell));
                if (column != null && column != selectorColumn)
                    view.RaiseRowCellStyle(new RowCellStyleEventArgs(handle, column, view.GetRowCellValue(handle, column), cell));
            }
            if (cell.Options.UseBackColor) e.CellStyle.BackColor = cell.BackColor;
            if (cell.Options.UseForeColor) e.CellStyle.ForeColor = cell.ForeColor;
            if (cell.Options.UseFont) e.CellStyle.Font = cell.Font;
            bool focused = handle == view.FocusedRowHandle, selected = view.IsRowSelected(handle);
            AppearanceObject mark = focused ? looks.FocusedRow : looks.SelectedRow;
            Color back = mark.Options.UseBackColor ? mark.BackColor : SystemColors.Highlight;
            Color fore = mark.Options.UseForeColor ? mark.ForeColor : SystemColors.HighlightText;
            if ((focused && view.OptionsSelection.EnableAppearanceFocusedRow) || (selected && !focused))
            {
                e.CellStyle.BackColor = back;
                e.CellStyle.ForeColor = fore;
            }
            e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
            e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
        }

        static void Merge(AppearanceObject target, AppearanceObject source)
        {
            if (source.Options.UseBackColor) target.BackColor = source.BackColor;
            if (source.Options.UseForeColor) target.ForeColor = source.ForeColor;
            if (source.Options.UseFont) target.Font = source.Font;
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            int handle = e.RowIndex >= 0 ? view.GetVisibleRowHandle(e.RowIndex) : GridControl.InvalidRowHandle;
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (e.RowIndex >= 0 && e.ColumnIndex < 0) PaintIndicator(e, handle);
            else if (e.RowIndex < 0 && column != null && view.HasCustomDrawColumnHeader)
            {
                // The appearance handed to CustomDrawColumnHeader handlers is always a new, empty
                // one here. In DevExpress it carries the colours and font the header will be drawn
                // with.
                ColumnHeaderCustomDrawEventArgs args = new ColumnHeaderCustomDrawEventArgs(e.Graphics, e.CellBounds, column, new AppearanceObject());
                view.RaiseCustomDrawColumnHeader(args);
                e.Handled = args.Handled;
            }
            else if (e.RowIndex >= 0 && view.IsGroupRow(handle))
            {
                e.PaintBackground(e.CellBounds, false);
                e.Handled = true;
            }
            else if (e.RowIndex >= 0 && column != null && column != selectorColumn && view.HasCustomDrawCell)
            {
                AppearanceObject appearance = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
                string text = Convert.ToString(e.FormattedValue);
                RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, appearance, handle, column, view.GetRowCellValue(handle, column), text);
                if (view.RaiseCustomDrawCell(args)) { e.Handled = true; return; }
                e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = appearance.BackColor;
                e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = appearance.ForeColor;
                if (IsCheckColumn(column)) return;
                e.PaintBackground(e.CellBounds, false);
                TextRenderer.DrawText(e.Graphics, args.DisplayText, appearance.Font, Rectangle.Inflate(e.CellBounds, -2, 0), appearance.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | AlignFlags(e.CellStyle.Alignment));
                e.Handled = true;
            }
        }

        static TextFormatFlags AlignFlags(DataGridViewContentAlignment alignment)
        {
            if (alignment == DataGridViewContentAlignment.MiddleCenter) return TextFormatFlags.HorizontalCenter;
            return alignment == DataGridViewContentAlignment.MiddleRight ? TextFormatFlags.Right : TextFormatFlags.Left;
        }

        void PaintIndicator(DataGridViewCellPaintingEventArgs e, int handle)
        {
            // The indicator appearance is likewise a new, empty one, not the view's indicator
            // look. The indicator shows nothing unless a CustomDrawRowIndicator handler sets
            // DisplayText, so no focused-row arrow or other glyph is drawn as DevExpress draws.
            IndicatorObjectInfoArgs info = new IndicatorObjectInfoArgs(true, new AppearanceObject());
            RowIndicatorCustomDrawEventArgs args = new RowIndicatorCustomDrawEventArgs(e.Graphics, e.CellBounds, handle, info);
            view.RaiseCustomDrawRowIndicator(args);
            if (args.Handled) { e.Handled = true; return; }
            if (string.IsNullOrEmpty(info.DisplayText)) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            TextRenderer.DrawText(e.Graphics, info.DisplayText, grid.Font, e.CellBounds, SystemColors.ControlText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.NoPrefix);
            e.Handled = true;
        }

        /// <summary>Draws a group row across the row: its expand box and its text.</summary>
        void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            int handle = view.GetVisibleRowHandle(e.RowIndex);
            if (!view.IsGroupRow(handle)) return;
            int left = grid.RowHeadersVisible ? grid.RowHeadersWidth : 0;
            Rectangle row = new Rectangle(e.RowBounds.Left + left, e.RowBounds.Top, e.RowBounds.Width - left, e.RowBounds.Height - 1);
            AppearanceObject look = view.Appearance.GroupRow;
            using (SolidBrush back = new SolidBrush(look.Options.UseBackColor ? look.BackColor : SystemColors.Control))
                e.Graphics.FillRectangle(back, row);
            int x = row.Left + 4 + view.GetRowLevel(handle) * GroupIndent;
            Rectangle box = new Rectangle(x, row.Top + (row.Height - 9) / 2, 9, 9);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, box);
            e.Graphics.DrawLine(SystemPens.ControlText, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
            if (!view.GetRowExpanded(handle)) e.Graphics.DrawLine(SystemPens.ControlText, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
            Rectangle text = new Rectangle(box.Right + 6, row.Top, Math.Max(0, row.Right - box.Right - 6), row.Height);
            Font font = look.Options.UseFont ? look.Font : BoldFont;
            TextRenderer.DrawText(e.Graphics, view.GetGroupRowDisplayText(handle), font, text, look.Options.UseForeColor ? look.ForeColor : SystemColors.ControlText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            if (handle == view.FocusedRowHandle) ControlPaint.DrawFocusRectangle(e.Graphics, row);
        }

        void OnFooterPaint(object sender, PaintEventArgs e)
        {
            foreach (DataGridViewColumn c in grid.Columns)
            {
                GridColumn column = c.Tag as GridColumn;
                if (column == null || column == selectorColumn || !c.Displayed) continue;
                Rectangle r = grid.GetColumnDisplayRectangle(c.Index, false);
                Rectangle cell = new Rectangle(r.Left + 2, 2, Math.Max(0, r.Width - 4), footer.Height - 4);
                TextRenderer.DrawText(e.Graphics, view.GetFooterText(column), footer.Font, cell, footer.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | AlignFlags(c.DefaultCellStyle.Alignment));
            }
        }

        #endregion

        #region mouse and keys

        /// <summary>A left click focuses (and selects) the row; a right click focuses a row that is not selected.</summary>
        void OnCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || (e.Button != MouseButtons.Left && e.Button != MouseButtons.Right)) return;
            int handle = view.GetVisibleRowHandle(e.RowIndex);
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (e.Button == MouseButtons.Right)
            {
                if (!view.IsRowSelected(handle)) view.FocusRowByUser(handle, column == selectorColumn ? null : column, true);
                return;
            }
            focusedBeforeClick = handle == view.FocusedRowHandle && column == view.FocusedColumn;
            if (column == selectorColumn) { view.ToggleRowSelection(handle); return; }
            inGridEvent = true;
            try { view.FocusRowByUser(handle, column, true); }
            finally { inGridEvent = false; }
        }

        void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            int handle = view.GetVisibleRowHandle(e.RowIndex);
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (view.IsGroupRow(handle))
            {
                int glyph = (grid.RowHeadersVisible ? grid.RowHeadersWidth : 0) + view.GetRowLevel(handle) * GroupIndent + 16;
                if (grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left + e.X < glyph)
                    view.SetRowExpanded(handle, !view.GetRowExpanded(handle));
                return;
            }
            if (column == null || column == selectorColumn) return;
            MouseEventArgs mouse = new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            view.RaiseRowCellClick(new RowCellClickEventArgs(mouse, handle, column, view.GetRowCellValue(handle, column)));
            if (e.Button != MouseButtons.Left || !view.CanEditCell(handle, column)) return;
            if (IsCheckColumn(column))
            {
                view.ShowEditor();
                CheckEdit check = view.ActiveEditor as CheckEdit;
                if (check == null) return;
                check.Properties.RaiseClick(check, EventArgs.Empty);
                check.Checked = !check.Checked;
                view.CloseEditor();
            }
            else if (focusedBeforeClick && e.Clicks == 1) view.ShowEditor();
        }

        void OnCellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int handle = e.RowIndex >= 0 ? view.GetVisibleRowHandle(e.RowIndex) : GridControl.InvalidRowHandle;
            if (view.IsGroupRow(handle)) view.SetRowExpanded(handle, !view.GetRowExpanded(handle));
        }

        /// <summary>A click on a header sorts by that column (Shift adds it to the sort, Ctrl clears it).</summary>
        void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (e.Button != MouseButtons.Left || column == null || column == selectorColumn
                || !view.OptionsCustomization.AllowSort || column.OptionsColumn.AllowSort == DevExpress.Utils.DefaultBoolean.False) return;
            if ((ModifierKeys & Keys.Control) != 0) { column.SortOrder = ColumnSortOrder.None; return; }
            ColumnSortOrder order = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            view.BeginUpdate();
            try
            {
                if ((ModifierKeys & Keys.Shift) == 0 && column.GroupIndex < 0)
                    foreach (GridColumn other in view.SortedColumns.Skip(view.GroupCount).ToList())
                        if (other != column) other.SortOrder = ColumnSortOrder.None;
                column.SortOrder = order;
            }
            finally { view.EndUpdate(); }
        }

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || grid.CurrentCell == null) return;
            int handle = view.GetVisibleRowHandle(grid.CurrentCell.RowIndex);
            GridColumn column = ColumnAt(grid.CurrentCell.ColumnIndex);
            if (column == selectorColumn) column = view.FocusedColumn;
            if (handle == view.FocusedRowHandle && column == view.FocusedColumn) return;
            inGridEvent = true;
            try { view.FocusRowByUser(handle, column, false); }
            finally { inGridEvent = false; }
        }

        void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            footer.Invalidate();
            PlaceFilterBoxes();
            GridColumn column = e.Column.Tag as GridColumn;
            if (syncing || column == null || column == selectorColumn || grid.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.None) return;
            syncing = true;
            try { column.Width = e.Column.Width; }
            finally { syncing = false; }
            view.RaiseColumnWidthChanged(column);
        }

        void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            int handle = view.FocusedRowHandle;
            if (view.IsGroupRow(handle) && (e.KeyCode == Keys.Right || e.KeyCode == Keys.Add || e.KeyCode == Keys.Left || e.KeyCode == Keys.Subtract))
            {
                view.SetRowExpanded(handle, e.KeyCode == Keys.Right || e.KeyCode == Keys.Add);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.A && e.Control) view.SelectAll();
            else if ((e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter) && view.CanEditCell(handle, view.FocusedColumn) && !IsCheckColumn(view.FocusedColumn))
            {
                view.ShowEditor();
                e.Handled = view.IsEditing;
            }
        }

        /// <summary>Typing on an editable cell opens its editor with the typed character; on a cell that
        /// is not, it finds the next row whose text in the column starts with what was typed.</summary>
        void OnGridKeyPress(object sender, KeyPressEventArgs e)
        {
            GridColumn column = view.FocusedColumn;
            if (char.IsControl(e.KeyChar) || column == null || IsCheckColumn(column)) return;
            if (!view.CanEditCell(view.FocusedRowHandle, column))
            {
                if (view.OptionsBehavior.AllowIncrementalSearch) SearchIncrementally(column, e.KeyChar);
                return;
            }
            view.ShowEditor();
            TextEdit edit = view.ActiveEditor as TextEdit;
            if (edit == null) return;
            edit.EditValue = e.KeyChar.ToString();
            edit.SelectionStart = 1;
            e.Handled = true;
        }

        void SearchIncrementally(GridColumn column, char typed)
        {
            if ((DateTime.Now - lastTyped).TotalSeconds > 1) searchText = "";
            lastTyped = DateTime.Now;
            searchText += typed;
            for (int i = 0; i < view.RowCount; i++)
            {
                int handle = view.GetVisibleRowHandle(i);
                if (view.IsDataRow(handle) && view.GetRowCellDisplayText(handle, column).StartsWith(searchText, StringComparison.CurrentCultureIgnoreCase))
                {
                    view.FocusedRowHandle = handle;
                    return;
                }
            }
        }

        #endregion
    }
}
