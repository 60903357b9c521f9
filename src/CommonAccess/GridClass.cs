using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace CommonAccess
{
    /// <summary>
    /// The helpers every screen uses on its grids: columns shown, named, ordered and summed; cells
    /// read and written; rows found, focused, selected, moved up and down (with the new order saved
    /// through the screen's business object); the grid printed with a page header and footer.
    /// A row handle of -1 means the focused row. A column that the view does not have is left alone.
    /// </summary>
    public static class GridClass
    {
        /// <summary>The order of the place column when rows are moved.</summary>
        public enum SortOrder
        {
            Ascending,
            Descending,
            Asc = Ascending,
            ASC = Ascending,
            asc = Ascending,
            Up = Ascending,
            Abc = Ascending,
            Integer = Ascending,
            Desc = Descending,
            DESC = Descending
        }

        /// <summary>Where the text is looked for in a cell when a row is found.</summary>
        public enum Postion
        {
            /// <summary>At the start of the cell.</summary>
            Left,
            /// <summary>Anywhere in the cell.</summary>
            Middle,
            /// <summary>The whole cell.</summary>
            EqualTo,
            LEFT = Left,
            Begin = Left,
            StartWith = Left,
            Top = Left,
            first = Left,
            Fisrt = Left,
            All = Middle,
            Auto = Middle,
            AllPart = Middle,
            Anywhere = Middle,
            Indicators = Middle,
            Mohu = Middle,
            MoreMatch = Middle,
            包含 = Middle
        }

        /// <summary>The horizontal alignment of cells and headers.</summary>
        public enum HAlignment
        {
            Near,
            Center,
            Far,
            near = Near,
            halCenter = Center,
            中 = Center
        }

        /// <summary>The vertical alignment of a printed page header or footer.</summary>
        public enum PrintVAlign
        {
            Top,
            Middle,
            Bottom,
            Auto = Top,
            T = Top,
            Center = Middle,
            Baseline = Bottom
        }

        /// <summary>The columns of the history grids that the find boxes search.</summary>
        public enum FocusColumn
        {
            科室,
            项目名称
        }

        static int Handle(ColumnView view, int rowHandle)
        {
            return rowHandle == -1 ? view.FocusedRowHandle : rowHandle;
        }

        static GridColumn Column(ColumnView view, int index)
        {
            return index >= 0 && index < view.Columns.Count ? view.Columns[index] : null;
        }

        #region columns

        public static void SetCellVisible(this ColumnView view, string fieldName, bool visible)
        {
            GridColumn col = view.Columns[fieldName];
            if (col != null) col.Visible = visible;
        }

        public static void SetCellVisible(this ColumnView view, int index, bool visible)
        {
            GridColumn col = Column(view, index);
            if (col != null) col.Visible = visible;
        }

        public static void DeSetHeaderCaption(this ColumnView view, string fieldName, string caption)
        {
            GridColumn col = view.Columns[fieldName];
            if (col != null) col.Caption = caption;
        }

        public static void DeSetHeaderCaption(this ColumnView view, int index, string caption)
        {
            GridColumn col = Column(view, index);
            if (col != null) col.Caption = caption;
        }

        public static void DeSetColVisibleIndex(this ColumnView view, string fieldName, int visibleIndex)
        {
            GridColumn col = view.Columns[fieldName];
            if (col != null) col.VisibleIndex = visibleIndex;
        }

        public static void SetColWidth(ColumnView view, string fieldName, int width)
        {
            GridColumn col = view.Columns[fieldName];
            if (col != null) col.Width = width;
        }

        public static void SetColWidth(ColumnView view, int index, int width)
        {
            GridColumn col = Column(view, index);
            if (col != null) col.Width = width;
        }

        /// <summary>Lets the user edit the column's cells or not.</summary>
        public static void DeSetColEdit(this ColumnView view, string fieldName, bool allowEdit)
        {
            GridColumn col = view.Columns[fieldName];
            if (col != null) col.OptionsColumn.AllowEdit = allowEdit;
        }

        public static void DeSetColEdit(this ColumnView view, int index, bool allowEdit)
        {
            GridColumn col = Column(view, index);
            if (col != null) col.OptionsColumn.AllowEdit = allowEdit;
        }

        static HorzAlignment ToHorz(HAlignment alignment)
        {
            return alignment == HAlignment.Center ? HorzAlignment.Center : alignment == HAlignment.Far ? HorzAlignment.Far : HorzAlignment.Near;
        }

        public static void SetCellHAlignment(ColumnView view, string fieldName, HAlignment alignment)
        {
            GridColumn col = view.Columns[fieldName];
            if (col != null) col.AppearanceCell.TextOptions.HAlignment = ToHorz(alignment);
        }

        public static void SetCellHAlignment(ColumnView view, int index, HAlignment alignment)
        {
            GridColumn col = Column(view, index);
            if (col != null) col.AppearanceCell.TextOptions.HAlignment = ToHorz(alignment);
        }

        public static void SetHeaderHAlignment(ColumnView view, int index, HAlignment alignment)
        {
            GridColumn col = Column(view, index);
            if (col != null) col.AppearanceHeader.TextOptions.HAlignment = ToHorz(alignment);
        }

        #endregion

        #region footer and group totals

        /// <summary>A fixed text as a summary display format (quoted, so no character of it is read as a placeholder).</summary>
        static string Literal(string text)
        {
            return "'" + text.Replace("'", "") + "'";
        }

        static string SumFormat(bool isMoney)
        {
            return isMoney ? "{0:0.00}" : "{0}";
        }

        /// <summary>Shows the column's total in the footer (two decimals for money).</summary>
        public static void SetColSum(GridView view, string fieldName, bool isMoney)
        {
            GridColumn col = view.Columns[fieldName];
            if (col == null) return;
            col.SummaryItem.SummaryType = SummaryItemType.Sum;
            col.SummaryItem.FieldName = fieldName;
            col.SummaryItem.DisplayFormat = SumFormat(isMoney);
            view.OptionsView.ShowFooter = true;
        }

        public static void SetColSum(GridView view, int index, bool isMoney)
        {
            GridColumn col = Column(view, index);
            if (col != null) SetColSum(view, col.FieldName, isMoney);
        }

        /// <summary>Shows the text in the footer under the column.</summary>
        public static void SetColSumCustomerDisplay(GridView view, string fieldName, string text)
        {
            GridColumn col = view.Columns[fieldName];
            if (col == null) return;
            col.SummaryItem.SummaryType = SummaryItemType.Count;
            col.SummaryItem.FieldName = fieldName;
            col.SummaryItem.DisplayFormat = Literal(text);
            view.OptionsView.ShowFooter = true;
        }

        /// <summary>Shows 合计 in the footer under the column.</summary>
        public static void SetColSumCaption(GridView view, string fieldName)
        {
            SetColSumCustomerDisplay(view, fieldName, "合计");
        }

        /// <summary>Shows each group's total of the column under its rows (two decimals for money).</summary>
        public static void SetColSmallSum(GridView view, string fieldName, bool isMoney)
        {
            GridColumn col = view.Columns[fieldName];
            if (col != null) view.GroupSummary.Add(new GridGroupSummaryItem(SummaryItemType.Sum, fieldName, col, SumFormat(isMoney)));
        }

        /// <summary>Shows the caption (小计 unless given) under each group's rows in the column.</summary>
        public static void SetSmallSumCol(GridView view, string fieldName, string caption = "小计")
        {
            GridColumn col = view.Columns[fieldName];
            if (col != null) view.GroupSummary.Add(new GridGroupSummaryItem(SummaryItemType.Count, fieldName, col, Literal(caption)));
        }

        /// <summary>Numbers the rows in the row indicator, from start + 1, with the caption over them.</summary>
        public static void SetRowCounts(GridView view, int start, string caption)
        {
            view.IndicatorWidth = Math.Max(view.IndicatorWidth, 40);
            view.CustomDrawRowIndicator += (sender, e) =>
            {
                if (e.Info.IsRowIndicator && e.RowHandle >= 0) e.Info.DisplayText = (start + e.RowHandle + 1).ToString();
                else if (e.RowHandle < 0 && !e.Info.IsRowIndicator) e.Info.DisplayText = caption;
            };
        }

        #endregion

        #region cells and rows

        /// <summary>The cell's value as text; "" when it is empty or the row or column is missing.</summary>
        public static string DeGetRowCellValue(this ColumnView view, int rowHandle, string fieldName)
        {
            object value = view.GetRowCellValue(Handle(view, rowHandle), fieldName);
            return value == null ? "" : value.ToString();
        }

        public static string DeGetRowCellValue(this ColumnView view, int rowHandle, int index)
        {
            GridColumn col = Column(view, index);
            return col == null ? "" : DeGetRowCellValue(view, rowHandle, col.FieldName);
        }

        public static string DeGetRowCellValue(this ColumnView view, string fieldName)
        {
            return DeGetRowCellValue(view, -1, fieldName);
        }

        public static void DeSetRowCellValue(this ColumnView view, int rowHandle, string fieldName, object value)
        {
            view.SetRowCellValue(Handle(view, rowHandle), fieldName, value);
        }

        public static void DeSetRowCellValue(this ColumnView view, int rowHandle, int index, string value)
        {
            GridColumn col = Column(view, index);
            if (col != null) DeSetRowCellValue(view, rowHandle, col.FieldName, value);
        }

        /// <summary>Sets a tick cell: mode 1 turns the tick over, any other mode sets it to the value.</summary>
        public static void DeSetRowCellValue(this ColumnView view, int rowHandle, string fieldName, bool value, int mode)
        {
            if (mode == 1) value = DeGetRowCellValue(view, rowHandle, fieldName) != "True";
            DeSetRowCellValue(view, rowHandle, fieldName, value);
        }

        /// <summary>The data row of the handle (the focused one by default); null for a group row.</summary>
        public static DataRow GetSelectRow(ColumnView view, int rowHandle = -1)
        {
            return view.GetDataRow(Handle(view, rowHandle));
        }

        /// <summary>The text of the focused cell.</summary>
        public static string GetSelectedRowCellValue(ColumnView view)
        {
            return view.FocusedColumn == null ? "" : DeGetRowCellValue(view, -1, view.FocusedColumn.FieldName);
        }

        public static void SelectAllRows(ColumnView view)
        {
            view.SelectAll();
        }

        public static void UnSelectAllRows(ColumnView view)
        {
            view.ClearSelection();
        }

        /// <summary>Selects the rows that are not selected and unselects the others.</summary>
        public static void SelectOrUnSelectRows(ColumnView view)
        {
            for (int i = 0; i < view.RowCount; i++)
            {
                int handle = view.GetVisibleRowHandle(i);
                if (!view.IsDataRow(handle)) continue;
                if (view.IsRowSelected(handle)) view.UnselectRow(handle);
                else view.SelectRow(handle);
            }
        }

        static bool Matches(string cell, string text, Postion position)
        {
            cell = cell.ToUpper();
            text = text.ToUpper();
            return position == Postion.Left ? cell.StartsWith(text) : position == Postion.EqualTo ? cell == text : cell.Contains(text);
        }

        /// <summary>Focuses the first row, in the order shown, whose cell of the column holds the text as asked.</summary>
        public static void QuickFind(ColumnView view, string fieldName, string text, Postion position)
        {
            if (string.IsNullOrEmpty(text)) return;
            for (int i = 0; i < view.RowCount; i++)
            {
                int handle = view.GetVisibleRowHandle(i);
                if (view.IsDataRow(handle) && Matches(DeGetRowCellValue(view, handle, fieldName), text, position))
                {
                    view.FocusedRowHandle = handle;
                    return;
                }
            }
        }

        /// <summary>Puts the focus on the row the text finds, as QuickFind does.</summary>
        public static void QuickPostion(this ColumnView view, string fieldName, string text, Postion position)
        {
            QuickFind(view, fieldName, text, position);
        }

        #endregion

        #region moving the focus and the rows

        public static void DeSetRecordMoveTop(GridControl grid, ColumnView view)
        {
            view.MoveFirst();
        }

        public static void DeSetRecordMoveBottom(GridControl grid, ColumnView view)
        {
            view.MoveLast();
        }

        public static void DeSetRecordMoveNext(GridControl grid, ColumnView view)
        {
            view.MoveNext();
        }

        public static void DeSetRecordMovePrv(GridControl grid, ColumnView view)
        {
            view.MovePrev();
        }

        /// <summary>The data row shown next to the focused one (offset -1 above, 1 below); GridControl.InvalidRowHandle when there is none.</summary>
        static int Neighbour(ColumnView view, int offset)
        {
            int index = view.GetVisibleIndex(view.FocusedRowHandle) + offset;
            if (!view.IsDataRow(view.FocusedRowHandle) || index < 0 || index >= view.RowCount) return GridControl.InvalidRowHandle;
            int handle = view.GetVisibleRowHandle(index);
            return view.IsDataRow(handle) ? handle : GridControl.InvalidRowHandle;
        }

        /// <summary>
        /// Swaps the place of the focused row with that of the row shown above it (offset -1) or
        /// below it (1), sorts the rows on the place in that order and keeps the focus on the row.
        /// </summary>
        static void MoveRow(ColumnView view, string placeField, SortOrder order, int offset)
        {
            int other = Neighbour(view, offset);
            if (other == GridControl.InvalidRowHandle) return;
            int focused = view.FocusedRowHandle;
            DataRow moved = view.GetDataRow(focused);
            object place = view.GetRowCellValue(focused, placeField);
            view.SetRowCellValue(focused, placeField, view.GetRowCellValue(other, placeField));
            view.SetRowCellValue(other, placeField, place);
            GridColumn col = view.Columns[placeField];
            if (col != null) col.SortOrder = order == SortOrder.Descending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            view.RefreshData();
            for (int i = 0; i < view.RowCount; i++)
            {
                int handle = view.GetVisibleRowHandle(i);
                if (view.GetDataRow(handle) == moved)
                {
                    view.FocusedRowHandle = handle;
                    break;
                }
            }
        }

        /// <summary>Moves the focused row up one place in the grid.</summary>
        public static void DeSetRecordMovePrv(ColumnView view, string placeField, SortOrder order = SortOrder.Ascending)
        {
            MoveRow(view, placeField, order, -1);
        }

        /// <summary>Moves the focused row down one place in the grid.</summary>
        public static void DeSetRecordMoveNext(ColumnView view, string placeField, SortOrder order = SortOrder.Ascending)
        {
            MoveRow(view, placeField, order, 1);
        }

        /// <summary>Calls the business object's method (id, place, worker id), e.g. UpDatePlace, to save a row's place.</summary>
        static void SavePlace<T>(T bf, string methodName, object id, object place, int workerId)
        {
            MethodInfo method = typeof(T).GetMethod(methodName, new[] { typeof(int), typeof(int), typeof(int) });
            if (method == null) throw new MissingMethodException(typeof(T).Name, methodName);
            method.Invoke(bf, new object[] { StaticTool.ToInt(id), StaticTool.ToInt(place), workerId });
        }

        /// <summary>
        /// Saves the swap of the focused row's place with that of the row shown above or below it,
        /// through the business object; the grid itself is not changed (MoveRow does that).
        /// </summary>
        static void SaveMove<T>(ColumnView view, string idField, string placeField, string methodName, T bf, int workerId, int offset)
        {
            int other = Neighbour(view, offset);
            if (other == GridControl.InvalidRowHandle) return;
            int focused = view.FocusedRowHandle;
            SavePlace(bf, methodName, view.GetRowCellValue(focused, idField), view.GetRowCellValue(other, placeField), workerId);
            SavePlace(bf, methodName, view.GetRowCellValue(other, idField), view.GetRowCellValue(focused, placeField), workerId);
        }

        /// <summary>Saves the focused row's move up one place.</summary>
        public static void DeSetRecordMovePrv<T>(ColumnView view, string idField, string placeField, string methodName, T bf, int workerId)
        {
            SaveMove(view, idField, placeField, methodName, bf, workerId, -1);
        }

        /// <summary>Saves the focused row's move down one place.</summary>
        public static void DeSetRecordMoveNext<T>(ColumnView view, string idField, string placeField, string methodName, T bf, int workerId)
        {
            SaveMove(view, idField, placeField, methodName, bf, workerId, 1);
        }

        /// <summary>Saves the place each row now has in the grid, through the business object.</summary>
        public static void MulitChangePostion<T>(ColumnView view, string idField, string placeField, string methodName, T bf, int workerId)
        {
            for (int handle = 0; handle < view.DataRowCount; handle++)
                SavePlace(bf, methodName, view.GetRowCellValue(handle, idField), view.GetRowCellValue(handle, placeField), workerId);
        }

        #endregion

        #region keys

        /// <summary>Enter in a grid moves the focus to the next row.</summary>
        public static void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            if (view == null || e.KeyCode != Keys.Enter) return;
            view.MoveNext();
            e.Handled = true;
        }

        /// <summary>A letter or digit typed in a grid focuses the next row whose focused cell starts with it.</summary>
        public static void gridView_KeyPress(GridControl grid, ColumnView view, KeyPressEventArgs e)
        {
            if (!char.IsLetterOrDigit(e.KeyChar) || view.FocusedColumn == null || view.RowCount == 0) return;
            int start = view.GetVisibleIndex(view.FocusedRowHandle);
            for (int n = 1; n <= view.RowCount; n++)
            {
                int handle = view.GetVisibleRowHandle((start + n) % view.RowCount);
                if (view.IsDataRow(handle) && Matches(DeGetRowCellValue(view, handle, view.FocusedColumn.FieldName), e.KeyChar.ToString(), Postion.Left))
                {
                    view.FocusedRowHandle = handle;
                    e.Handled = true;
                    return;
                }
            }
        }

        #endregion

        #region printing

        static BrickAlignment ToBrick(PrintVAlign alignment)
        {
            return alignment == PrintVAlign.Middle ? BrickAlignment.Center : alignment == PrintVAlign.Bottom ? BrickAlignment.Far : BrickAlignment.Near;
        }

        /// <summary>
        /// A link printing the grid on A4 (landscape when asked), with the header's and footer's
        /// three parts (left, centre, right) in the font given (the default when null).
        /// </summary>
        static PrintableComponentLink PrintLink(GridControl grid, Font font, PrintVAlign headerAlign, PrintVAlign footerAlign, string[] header, string[] footer, bool landscape)
        {
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem()) { Component = grid, Landscape = landscape };
            PageHeaderFooter bands = (PageHeaderFooter)link.PageHeaderFooter;
            bands.Header.Content.AddRange(header);
            bands.Header.LineAlignment = ToBrick(headerAlign);
            bands.Footer.Content.AddRange(footer);
            bands.Footer.LineAlignment = ToBrick(footerAlign);
            if (font != null)
            {
                bands.Header.Font = font;
                bands.Footer.Font = font;
            }
            link.CreateDocument();
            return link;
        }

        /// <summary>Shows the grid's print preview, from which it is printed.</summary>
        public static void SetPrintDoc(GridControl grid, Font font, PrintVAlign headerAlign, PrintVAlign footerAlign, string[] header, string[] footer, bool landscape = false)
        {
            PrintLink(grid, font, headerAlign, footerAlign, header, footer, landscape).ShowPreviewDialog();
        }

        /// <summary>Shows the grid's print preview beside the screen.</summary>
        public static void SetPrintViewDoc(GridControl grid, Font font, PrintVAlign headerAlign, PrintVAlign footerAlign, string[] header, string[] footer, bool landscape)
        {
            PrintLink(grid, font, headerAlign, footerAlign, header, footer, landscape).ShowPreview();
        }

        /// <summary>Prints the grid.</summary>
        public static void SetPrintStyle(GridControl grid, Font font, PrintVAlign headerAlign, PrintVAlign footerAlign, string[] header, string[] footer)
        {
            PrintLink(grid, font, headerAlign, footerAlign, header, footer, false).Print();
        }

        #endregion
    }
}
