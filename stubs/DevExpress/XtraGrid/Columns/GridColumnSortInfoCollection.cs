// Stand-in for DevExpress (commercial UI suite, not served): the sort columns of a view, in order.
// Adding one sorts the view by it; the first GroupCount of them group the rows.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSortInfoCollection
    {
        readonly ColumnView view;

        public GridColumnSortInfoCollection(ColumnView view)
        {
            this.view = view;
        }

        public int Count { get { return view.SortedColumns.Count; } }

        public GridColumnSortInfo this[int index]
        {
            get { GridColumn c = view.SortedColumns[index]; return new GridColumnSortInfo(c, c.SortOrder); }
        }

        public void Add(GridColumnSortInfo info)
        {
            info.Column.SortOrder = info.SortOrder == ColumnSortOrder.None ? ColumnSortOrder.Ascending : info.SortOrder;
        }

        public void AddRange(GridColumnSortInfo[] infos)
        {
            foreach (GridColumnSortInfo info in infos) Add(info);
        }

        public void Clear()
        {
            view.ClearSorting();
        }
    }
}
