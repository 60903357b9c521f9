// Stand-in for DevExpress (commercial UI suite, not served): the dot drawn at each point of an area
// or line.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class SimpleMarker
    {
        public int Size { get; set; } = 8;
        public Color Color { get; set; } = Color.Empty;
    }
}
