using System.Collections.Generic;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Common
{
    /// <summary>Helpers for grids whose rows carry a tick column, and for finding and formatting rows.</summary>
    public static class GridHelp
    {
        /// <summary>Focuses the view's row for the first row of the table whose column holds the value.</summary>
        public static void GetGridFocusHandle(GridView view, DataTable dt, string columnName, object value)
        {
            if (dt == null || value == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i][columnName].ToString() == value.ToString())
                {
                    view.FocusedRowHandle = view.GetRowHandle(i);
                    return;
                }
            }
        }

        /// <summary>The data rows the user selected, a selected group row standing for all the rows under it.</summary>
        public static IList<int> GetGridGroupChildRowHandle(GridView view)
        {
            List<int> handles = new List<int>();
            int[] selected = view.GetSelectedRows();
            if (selected.Length == 0) selected = new[] { view.FocusedRowHandle };
            foreach (int handle in selected) AddDataRows(view, handle, handles);
            return handles;
        }

        static void AddDataRows(GridView view, int handle, List<int> handles)
        {
            if (view.IsGroupRow(handle))
            {
                for (int i = 0; i < view.GetChildRowCount(handle); i++) AddDataRows(view, view.GetChildRowHandle(handle, i), handles);
            }
            else if (view.IsDataRow(handle) && !handles.Contains(handle))
            {
                handles.Add(handle);
            }
        }

        /// <summary>Formats the column's cells: e.g. Numeric with "p" shows 0.125 as 12.50%.</summary>
        public static void SetGridColumnFormat(GridView view, FormatType formatType, string columnName, string formatString)
        {
            GridColumn col = view.Columns[columnName];
            if (col == null) return;
            col.DisplayFormat.FormatType = formatType;
            col.DisplayFormat.FormatString = formatString;
        }

        /// <summary>
        /// A table to tick from: a first column 选择 (each row ticked or not as asked), then the
        /// source's columns named as the new names give, one row for each row of the source.
        /// </summary>
        public static DataTable CreatSelectTable(DataTable source, string[] columns, string[] newNames, bool selected)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("选择", typeof(bool));
            for (int i = 0; i < columns.Length; i++) dt.Columns.Add(newNames[i], source.Columns[columns[i]].DataType);
            foreach (DataRow row in source.Rows)
            {
                object[] values = new object[columns.Length + 1];
                values[0] = selected;
                for (int i = 0; i < columns.Length; i++) values[i + 1] = row[columns[i]];
                dt.Rows.Add(values);
            }
            return dt;
        }

        /// <summary>Ticks or unticks every row.</summary>
        public static void SetSelected(DataTable dt, string flagColumn, bool selected)
        {
            foreach (DataRow row in dt.Rows) row[flagColumn] = selected;
        }

        static bool IsTicked(DataRow row, string flagColumn)
        {
            return row[flagColumn].ToString() == "True" || row[flagColumn].ToString() == "1";
        }

        /// <summary>The column's values of the ticked rows.</summary>
        public static IList<string> GetSelectedValues(DataTable dt, string valueColumn, string flagColumn)
        {
            List<string> values = new List<string>();
            foreach (DataRow row in dt.Rows)
                if (IsTicked(row, flagColumn)) values.Add(row[valueColumn].ToString());
            return values;
        }

        /// <summary>The ticked rows whose column holds a value, as a table.</summary>
        public static DataTable GetSelectedValues_DataTable(DataTable dt, string valueColumn, string flagColumn)
        {
            DataTable result = dt.Clone();
            foreach (DataRow row in dt.Rows)
                if (IsTicked(row, flagColumn) && row[valueColumn].ToString() != "") result.ImportRow(row);
            return result;
        }

        /// <summary>The rows whose column holds one of the values, sorted on a column (order "asc" or "desc").</summary>
        public static DataTable Filter(DataTable dt, string column, IList<string> values, string sortColumn, string order)
        {
            DataTable result = dt.Clone();
            foreach (DataRow row in dt.Rows)
                if (values.Contains(row[column].ToString())) result.ImportRow(row);
            result.DefaultView.Sort = sortColumn + " " + order;
            return result.DefaultView.ToTable();
        }
    }
}
