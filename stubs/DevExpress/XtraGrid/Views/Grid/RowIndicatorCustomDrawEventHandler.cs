// Stand-in for DevExpress (commercial UI suite, not served): handles the drawing of a row indicator.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
}
