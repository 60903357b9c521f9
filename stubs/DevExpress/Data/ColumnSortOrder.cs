// Stand-in for DevExpress (commercial UI suite, not served): the sort order of a column.
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}
