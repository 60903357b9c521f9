// Stand-in for DevExpress (commercial UI suite, not served): where a pivot grid field stands.
namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
}
