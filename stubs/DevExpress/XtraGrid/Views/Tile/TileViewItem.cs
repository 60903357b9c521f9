// Stand-in for DevExpress (commercial UI suite, not served): a tile of a tile view: the row it shows.
namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewItem
    {
        public TileViewItem(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }
}
