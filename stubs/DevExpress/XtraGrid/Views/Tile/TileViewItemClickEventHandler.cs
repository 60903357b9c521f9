// Stand-in for DevExpress (commercial UI suite, not served): handles a click on a tile.
namespace DevExpress.XtraGrid.Views.Tile
{
    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);
}
