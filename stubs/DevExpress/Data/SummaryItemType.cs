// Stand-in for DevExpress (commercial UI suite, not served): how a summary totals its values.
namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}
