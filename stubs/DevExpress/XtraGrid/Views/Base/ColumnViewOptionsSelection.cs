// Stand-in for DevExpress (commercial UI suite, not served): how a view selects rows; MultiSelect lets several rows be selected.
namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }
}
