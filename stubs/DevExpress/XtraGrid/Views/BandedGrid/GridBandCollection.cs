// Stand-in for DevExpress (commercial UI suite, not served): the bands of a banded view, or the child bands of a band.
using System.Collections.ObjectModel;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBandCollection : Collection<GridBand>
    {
        public void AddRange(GridBand[] bands)
        {
            foreach (GridBand band in bands) Add(band);
        }
    }
}
