// Stand-in for DevExpress (commercial UI suite, not served): the look of a tile element: a font size and style change
// on top of the tile's font.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileElementAppearance : AppearanceObject
    {
        public int FontSizeDelta { get; set; }
        public FontStyle FontStyleDelta { get; set; }

        /// <summary>The element's font: its own, else the tile's, changed by the deltas.</summary>
        public Font GetFont(Font tileFont)
        {
            Font font = Options.UseFont ? Font : tileFont;
            if (FontSizeDelta == 0 && FontStyleDelta == FontStyle.Regular) return font;
            return new Font(font.FontFamily, System.Math.Max(1, font.Size + FontSizeDelta), font.Style | FontStyleDelta);
        }
    }
}
