// Stand-in for DevExpress (commercial UI suite, not served): the looks of a tile element in its states.
namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewItemElementAppearances
    {
        public TileElementAppearance Normal { get; } = new TileElementAppearance();
        public TileElementAppearance Hovered { get; } = new TileElementAppearance();
        public TileElementAppearance Selected { get; } = new TileElementAppearance();
    }
}
