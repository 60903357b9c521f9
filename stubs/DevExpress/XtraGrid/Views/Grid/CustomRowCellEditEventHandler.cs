// Stand-in for DevExpress (commercial UI suite, not served): handles the choice of a cell's editor.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
}
