// Stand-in for DevExpress (commercial UI suite, not served): how a grid view prints; the value is held.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
    }
}
