// Stand-in for DevExpress (commercial UI suite, not served): what a grid view lets the user do; AutoExpandAllGroups opens
// new groups.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public bool AutoExpandAllGroups { get; set; }
    }
}
