// Stand-in for DevExpress (commercial UI suite, not served): the totals a view shows in its group rows.
using DevExpress.Data;

namespace DevExpress.XtraGrid
{
    public class GridGroupSummaryItemCollection : OwnedCollection<GridSummaryItem>
    {
        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName)
        {
            GridGroupSummaryItem item = new GridGroupSummaryItem(summaryType, fieldName, null, "");
            Add(item);
            return item;
        }
    }
}
