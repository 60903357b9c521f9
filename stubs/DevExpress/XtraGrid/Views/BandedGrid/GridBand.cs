// Stand-in for DevExpress (commercial UI suite, not served): a band of a banded grid view: a caption over columns or
// child bands.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBand
    {
        public string Caption { get; set; } = "";
        public string Name { get; set; } = "";
        public int Width { get; set; } = 75;
        public bool AutoFillDown { get; set; } = true;
        public OwnedCollection<GridBand> Children { get; } = new OwnedCollection<GridBand>();
        public OwnedCollection<BandedGridColumn> Columns { get; } = new OwnedCollection<BandedGridColumn>();
    }
}
