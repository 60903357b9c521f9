// Stand-in for DevExpress (commercial UI suite, not served): the total a column shows in the
// view's footer.
namespace DevExpress.XtraGrid
{
    public class GridColumnSummaryItem : GridSummaryItem
    {
    }
}
