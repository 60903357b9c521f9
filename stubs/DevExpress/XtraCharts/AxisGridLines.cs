// Stand-in for DevExpress (commercial UI suite, not served): the grid lines across the plot from
// an axis's ticks.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class AxisGridLines
    {
        public bool Visible { get; set; } = true;
        public bool MinorVisible { get; set; }
        public Color Color { get; set; } = Color.Empty;
    }
}
