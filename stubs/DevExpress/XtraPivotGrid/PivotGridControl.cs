// Stand-in for DevExpress (commercial UI suite, not served): a pivot grid. It totals its
// DataSource's records by the values of its row-area and column-area fields (data-area fields
// totalled by their SummaryType) and shows the result table in a DataGridView: one row a
// combination of row values, one column a combination of column values and data field.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridControl : Control, ISupportInitialize
    {
        readonly DataGridView grid = new DataGridView();
        object dataSource;
        int initDepth;

        public PivotGridControl()
        {
            // A plain read-only grid of the summary table, with no field headers to drag between
            // areas and no expand buttons on row or column values, unlike DevExpress, whose pivot
            // grid has both.
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersVisible = false;
            Controls.Add(grid);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public OwnedCollection<PivotGridField> Fields { get; } = new OwnedCollection<PivotGridField>();

        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RefreshData(); }
        }

        public void BeginInit() { initDepth++; }

        public void EndInit()
        {
            if (initDepth > 0 && --initDepth == 0) RefreshData();
        }

        /// <summary>Totals the records again.</summary>
        public void RefreshData()
        {
            if (initDepth == 0) grid.DataSource = CreateSummaryTable();
        }

        /// <summary>The totals as a table, as the grid shows them.</summary>
        public DataTable CreateSummaryTable()
        {
            DataTable table = new DataTable();
            IList list = dataSource == null ? null : ListBindingHelper.GetList(dataSource, "") as IList;
            if (list == null) return table;
            PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(list);
            List<PivotGridField> rowFields = InArea(PivotArea.RowArea), columnFields = InArea(PivotArea.ColumnArea), dataFields = InArea(PivotArea.DataArea);
            Func<object, PivotGridField, object> value = (item, field) =>
            {
                PropertyDescriptor pd = props.Find(field.FieldName, true);
                return pd == null ? null : pd.GetValue(item);
            };
            Func<object, List<PivotGridField>, string> key = (item, fields) => string.Join(" | ", fields.Select(f => Convert.ToString(value(item, f))));
            List<object> items = list.Cast<object>().ToList();
            List<string> columnKeys = items.Select(i => key(i, columnFields)).Distinct().OrderBy(k => k).ToList();
            foreach (PivotGridField field in rowFields) table.Columns.Add(field.GetTextCaption());
            foreach (string columnKey in columnKeys)
                foreach (PivotGridField field in dataFields)
                    table.Columns.Add(string.Join(" | ", new[] { columnKey, dataFields.Count > 1 || columnKey.Length == 0 ? field.GetTextCaption() : "" }.Where(s => s.Length > 0)), typeof(object));
            // No subtotal or grand-total rows or columns are added, unlike DevExpress, whose pivot
            // grid shows grand totals by default.
            foreach (IGrouping<string, object> group in items.GroupBy(i => key(i, rowFields)).OrderBy(g => g.Key))
            {
                List<object> cells = rowFields.Select(f => value(group.First(), f)).ToList();
                foreach (string columnKey in columnKeys)
                    foreach (PivotGridField field in dataFields)
                        cells.Add(Total(group.Where(i => key(i, columnFields) == columnKey).Select(i => value(i, field)).ToList(), field.SummaryType));
                table.Rows.Add(cells.ToArray());
            }
            return table;
        }

        List<PivotGridField> InArea(PivotArea area)
        {
            return Fields.Where(f => f.Visible && f.Area == area).OrderBy(f => f.AreaIndex).ToList();
        }

        static object Total(List<object> values, PivotSummaryType type)
        {
            List<object> present = values.Where(v => v != null && v != DBNull.Value).ToList();
            if (type == PivotSummaryType.Count) return present.Count;
            if (present.Count == 0) return DBNull.Value;
            if (type == PivotSummaryType.Min) return present.Min();
            if (type == PivotSummaryType.Max) return present.Max();
            decimal sum = present.Sum(v => { decimal d; return decimal.TryParse(Convert.ToString(v), out d) ? d : 0; });
            return type == PivotSummaryType.Average ? sum / present.Count : sum;
        }
    }
}
