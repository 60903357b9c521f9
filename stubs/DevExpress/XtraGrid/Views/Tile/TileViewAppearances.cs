// Stand-in for DevExpress (commercial UI suite, not served): the looks of a tile view; ItemNormal paints the tiles and
// ViewCaption the caption.
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewAppearances : ColumnViewAppearances
    {
        public AppearanceObject ItemNormal { get; } = new AppearanceObject();
        public AppearanceObject ItemFocused { get; } = new AppearanceObject();
        public AppearanceObject GroupText { get; } = new AppearanceObject();
    }
}
