// Stand-in for DevExpress (commercial UI suite, not served): a grid view whose column headers sit under bands. The
// stand-in holds the bands and shows the columns as a grid view does.
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : Grid.GridView
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public OwnedCollection<GridBand> Bands { get; } = new OwnedCollection<GridBand>();
    }
}
