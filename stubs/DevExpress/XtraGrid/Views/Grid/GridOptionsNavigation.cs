// Stand-in for DevExpress (commercial UI suite, not served): how the keyboard moves the focus; EnterMoveNextColumn moves it to
// the next cell on Enter.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
    }
}
