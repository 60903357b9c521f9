// Stand-in for DevExpress (commercial UI suite, not served): the columns of a view. A column is found by its
// FieldName (exactly, else ignoring case: Oracle names fields in capitals).
using System;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : OwnedCollection<GridColumn>
    {
        public GridColumnCollection(ColumnView view)
            : base(c => { c.View = view; view.OnColumnsChanged(c, true); }, c => { c.View = null; view.OnColumnsChanged(c, false); })
        {
        }

        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            GridColumn found = null;
            foreach (GridColumn column in this)
            {
                if (column.FieldName == fieldName) return column;
                if (found == null && string.Equals(column.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) found = column;
            }
            return found;
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn column in this)
                if (column.Name == name) return column;
            return null;
        }

        public GridColumn AddField(string fieldName)
        {
            GridColumn column = new GridColumn { FieldName = fieldName };
            Add(column);
            return column;
        }
    }
}
