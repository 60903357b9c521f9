// Stand-in for DevExpress (commercial UI suite, not served): what a view lets the user do. Editable and ReadOnly decide
// whether cells open editors; AutoPopulateColumns makes columns for a new DataSource's fields.
namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool AutoPopulateColumns { get; set; } = true;
    }
}
