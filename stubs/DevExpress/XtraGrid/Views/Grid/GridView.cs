// Stand-in for DevExpress (commercial UI suite, not served): the table view of a grid. It shows the
// rows of the view's row model in a WinForms DataGridView (GridViewPanel) with a group panel, a find
// panel and a footer, raises the row and cell styling and drawing events as the cells are drawn,
// and edits cells through their columns' repository items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// A grid table view that shows its row model through a GridViewPanel. Row, value, focus,
    /// selection and column-layout changes are passed to the panel, and the panel calls back the
    /// internal Raise methods while it draws. Each cell's editor starts as the base repository item
    /// and then goes through the CustomRowCellEdit handlers and then the
    /// CustomRowCellEditForEditing handlers. RowCountChanged and RowLoaded fire only when the
    /// visible row count differs from the count after the last rebuild. Excel export builds a text
    /// table of the visible rows, with a group row as a single cell, and raises PrintExportProgress
    /// once at 100.
    /// </summary>
    public class GridView : ColumnView
    {
        readonly GridViewPanel panel;
        string groupPanelText = "";
        int indicatorWidth = -1;

        public GridView()
        {
            panel = new GridViewPanel(this);
            HookControlEvents(panel.Rows);
        }

        public GridView(GridControl grid) : this()
        {
            GridControl = grid;
        }

        protected override ColumnViewOptionsBehavior CreateOptionsBehavior() { return new GridOptionsBehavior(); }
        protected override ColumnViewOptionsSelection CreateOptionsSelection() { return new GridOptionsSelection(); }
        protected override ColumnViewOptionsView CreateOptionsView() { return new GridOptionsView(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new GridOptionsBehavior OptionsBehavior { get { return (GridOptionsBehavior)base.OptionsBehavior; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new GridOptionsSelection OptionsSelection { get { return (GridOptionsSelection)base.OptionsSelection; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new GridOptionsView OptionsView { get { return (GridOptionsView)base.OptionsView; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();

        public ShowButtonModeEnum ShowButtonMode { get { return OptionsView.ShowButtonMode; } set { OptionsView.ShowButtonMode = value; } }
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public ScrollStyleFlags ScrollStyle { get; set; }
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int RowHeight { get; set; } = -1;

        /// <summary>The text of the group panel while no column groups the rows.</summary>
        public string GroupPanelText
        {
            get { return groupPanelText; }
            set { groupPanelText = value ?? ""; panel.Invalidate(true); }
        }

        /// <summary>The width of the row indicator (-1: the default).</summary>
        public int IndicatorWidth
        {
            get { return indicatorWidth; }
            set { if (indicatorWidth == value) return; indicatorWidth = value; panel.Rows.Invalidate(); }
        }

        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event RowCellClickEventHandler RowCellClick;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event ProgressChangedEventHandler PrintExportProgress;
        /// <summary>Raised when the user changes a column's width.</summary>
        public event ColumnEventHandler ColumnWidthChanged;
        /// <summary>Raised for each data row once the view has loaded its rows.</summary>
        public event RowEventHandler RowLoaded;
        /// <summary>Raised when the number of visible rows changes after the rows were rebuilt.</summary>
        public event EventHandler RowCountChanged;

        protected internal override Control ViewControl { get { return panel; } }
        protected internal override Control EventSource { get { return panel.Rows; } }
        protected override Control EditorHost { get { return panel.Rows; } }
        protected override bool OptionsBehaviorAutoExpand { get { return OptionsBehavior.AutoExpandAllGroups; } }

        protected override Rectangle GetEditorBounds(int rowHandle, GridColumn column)
        {
            return panel.GetCellBounds(rowHandle, column);
        }

        protected override void OnRowsChanged()
        {
            panel.UpdateRows();
            int count = RowCount;
            if (count == lastRowCount) return;
            lastRowCount = count;
            RowCountChanged?.Invoke(this, EventArgs.Empty);
            if (RowLoaded != null)
                for (int i = 0; i < DataRowCount; i++) RowLoaded(this, new RowEventArgs(GetRowHandle(i)));
        }

        int lastRowCount;

        internal void RaiseColumnWidthChanged(GridColumn column)
        {
            ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(column));
        }
        protected override void OnRowValuesChanged() { panel.InvalidateRows(); }
        protected override void OnFocusChanged() { panel.SyncFocus(); }
        protected override void OnSelectionChanged() { panel.SyncSelection(); }
        protected internal override void OnColumnLayoutChanged() { if (!IsUpdateLocked) panel.UpdateColumns(); }

        protected internal override void OnEndUpdate()
        {
            panel.UpdateColumns();
            base.OnEndUpdate();
        }

        protected override string GetGroupSummaryText(int rowHandle)
        {
            return string.Join(" ", GroupSummary.Select(item => item.GetDisplayText(item.Calculate(GetGroupValues(rowHandle, item.FieldName)))));
        }

        /// <summary>The footer total of a column.</summary>
        internal string GetFooterText(GridColumn column)
        {
            GridSummaryItem item = column.SummaryItem;
            if (item.SummaryType == Data.SummaryItemType.None) return "";
            string field = string.IsNullOrEmpty(item.FieldName) ? column.FieldName : item.FieldName;
            return item.GetDisplayText(item.Calculate(GetGroupValues(GridControl.InvalidRowHandle, field)));
        }

        protected internal override RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs(rowHandle, column, base.GetRowCellRepositoryItem(rowHandle, column));
            CustomRowCellEdit?.Invoke(this, e);
            CustomRowCellEditForEditing?.Invoke(this, e);
            return e.RepositoryItem;
        }

        #region raised by the panel while drawing

        internal void RaiseRowStyle(RowStyleEventArgs e) { RowStyle?.Invoke(this, e); }
        internal void RaiseRowCellStyle(RowCellStyleEventArgs e) { RowCellStyle?.Invoke(this, e); }
        internal void RaiseCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e) { CustomDrawRowIndicator?.Invoke(this, e); }
        internal bool HasCustomDrawColumnHeader { get { return CustomDrawColumnHeader != null; } }
        internal void RaiseCustomDrawColumnHeader(ColumnHeaderCustomDrawEventArgs e) { CustomDrawColumnHeader?.Invoke(this, e); }
        internal void RaiseRowCellClick(RowCellClickEventArgs e) { RowCellClick?.Invoke(this, e); }

        #endregion

        /// <summary>Sizes the columns to their contents.</summary>
        public void BestFitColumns()
        {
            panel.BestFitColumns();
        }

        /// <summary>What is at a point of the grid control.</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            return panel.CalcHitInfo(point);
        }

        public GridHitInfo CalcHitInfo(int x, int y)
        {
            return CalcHitInfo(new Point(x, y));
        }

        public GridViewInfo GetViewInfo()
        {
            return new GridViewInfo(this, panel);
        }

        /// <summary>The detail view of a master row; the stand-in shows none.</summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            // This stub always returns null, unlike DevExpress, which returns the detail view of
            // an expanded master row.
            return null;
        }

        public void ShowFindPanel() { panel.ShowFindPanel(true); }
        public void HideFindPanel() { panel.ShowFindPanel(false); }
        public void ShowLoadingPanel() { panel.ShowLoading(true); }
        public void HideLoadingPanel() { panel.ShowLoading(false); }

        public void LayoutChanged()
        {
            panel.UpdateColumns();
        }

        public void InvalidateRow(int rowHandle)
        {
            // The row handle is ignored: all rows are repainted, where DevExpress repaints only
            // the given row.
            panel.Rows.Invalidate();
        }

        public void MakeRowVisible(int rowHandle)
        {
            // The row handle is ignored: only the focus is synced to the panel, where DevExpress
            // scrolls the given row into view.
            panel.SyncFocus();
        }

        /// <summary>The rows as shown, for printing and export: the shown columns' captions and texts.</summary>
        internal List<string[]> GetTable(out string[] captions)
        {
            List<GridColumn> columns = VisibleColumns;
            captions = columns.Select(c => c.GetTextCaption()).ToArray();
            List<string[]> table = new List<string[]>();
            for (int i = 0; i < RowCount; i++)
            {
                int handle = GetVisibleRowHandle(i);
                if (IsGroupRow(handle)) table.Add(new[] { GetGroupRowDisplayText(handle) });
                else table.Add(columns.Select(c => GetRowCellDisplayText(handle, c)).ToArray());
            }
            return table;
        }

        /// <summary>Writes the shown rows to an Excel workbook, as the cells' texts.</summary>
        public void ExportToXls(string filePath, XlsExportOptions options)
        {
            Export(filePath, false, options.SheetName);
        }

        public void ExportToXlsx(string filePath)
        {
            Export(filePath, true, ViewCaption);
        }

        void Export(string filePath, bool xlsx, string sheetName)
        {
            string[] captions;
            List<string[]> table = GetTable(out captions);
            XtraExport.TableExporter.WriteWorkbook(filePath, xlsx, sheetName, captions, table);
            PrintExportProgress?.Invoke(this, new ProgressChangedEventArgs(100, null));
        }
    }
}
