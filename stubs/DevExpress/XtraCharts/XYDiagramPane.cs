// Stand-in for DevExpress (commercial UI suite, not served): the plot area of an XY diagram.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class XYDiagramPane
    {
        public bool BorderVisible { get; set; } = true;
        public Color BackColor { get; set; } = Color.Empty;
    }
}
