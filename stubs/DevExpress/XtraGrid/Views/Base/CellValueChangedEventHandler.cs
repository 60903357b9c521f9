// Stand-in for DevExpress (commercial UI suite, not served): handles a change of a cell's value.
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
