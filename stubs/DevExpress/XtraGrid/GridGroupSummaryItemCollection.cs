// Stand-in for DevExpress (commercial UI suite, not served): the totals a view shows in its group
// rows.
using System.Collections.ObjectModel;
using DevExpress.Data;

namespace DevExpress.XtraGrid
{
    public class GridGroupSummaryItemCollection : Collection<GridSummaryItem>
    {
        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName)
        {
            GridGroupSummaryItem item = new GridGroupSummaryItem(summaryType, fieldName, null, "");
            Add(item);
            return item;
        }

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem item in items) Add(item);
        }
    }
}
