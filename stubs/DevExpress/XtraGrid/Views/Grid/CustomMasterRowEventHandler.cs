// Stand-in for DevExpress (commercial UI suite, not served): handles the expanding of a master row.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);
}
