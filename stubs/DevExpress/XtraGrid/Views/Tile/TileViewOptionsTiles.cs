// Stand-in for DevExpress (commercial UI suite, not served): how a tile view lays out its tiles: their size, the space
// around and between them.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewOptionsTiles
    {
        public Size ItemSize { get; set; } = new Size(248, 120);
        public Padding Padding { get; set; } = new Padding(12);
        public Padding ItemPadding { get; set; } = new Padding(6);
        public Padding GroupTextPadding { get; set; } = new Padding(4);
        public int IndentBetweenItems { get; set; } = 10;
        public int IndentBetweenGroups { get; set; } = 20;
        public int RowCount { get; set; }
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public VertAlignment VerticalContentAlignment { get; set; }
    }
}
