// Stand-in for DevExpress (commercial UI suite, not served): how detail views are shown.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DetailMode { Default, Classic, Embedded }
}
