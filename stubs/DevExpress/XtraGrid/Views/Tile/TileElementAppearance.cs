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
            float size = System.Math.Max(1, font.Size + FontSizeDelta);
            if (changedFont == null || changedFont.FontFamily.Name != font.FontFamily.Name || changedFont.Size != size || changedFont.Style != (font.Style | FontStyleDelta))
                changedFont = new Font(font.FontFamily, size, font.Style | FontStyleDelta);
            return changedFont;
        }

        Font changedFont;
    }
}
