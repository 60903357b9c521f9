// Stand-in for DevExpress (commercial UI suite, not served): how a pivot grid totals the values of a data field.
namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType { Count, Sum, Min, Max, Average }
}
