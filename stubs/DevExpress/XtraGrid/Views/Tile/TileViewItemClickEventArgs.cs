// Stand-in for DevExpress (commercial UI suite, not served): the tile that was clicked.
using System;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(TileViewItem item)
        {
            Item = item;
        }

        public TileViewItem Item { get; }
    }
}
