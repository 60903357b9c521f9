// Stand-in for DevExpress (commercial UI suite, not served): the border of a chart element.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class ChartBorder
    {
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
        public Color Color { get; set; } = Color.Empty;
        public int Thickness { get; set; } = 1;
    }
}
