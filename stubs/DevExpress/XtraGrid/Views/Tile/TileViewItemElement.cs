// Stand-in for DevExpress (commercial UI suite, not served): an element of a tile view's tile template: a text (its
// Text, else its Column's text) or, for a column of pictures, an image, placed at its location
// in the tile or below its AnchorElement.
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewItemElement
    {
        public GridColumn Column { get; set; }
        public string Text { get; set; } = "";
        public bool TextVisible { get; set; } = true;
        public Point TextLocation { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public Point ImageLocation { get; set; }
        public Size ImageSize { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public TileViewItemElement AnchorElement { get; set; }
        public int AnchorIndent { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int MaxWidth { get; set; }
        public bool StretchHorizontal { get; set; }
        public TileViewItemElementAppearances Appearance { get; } = new TileViewItemElementAppearances();
    }
}
