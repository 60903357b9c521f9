// Stand-in for DevExpress (commercial UI suite, not served): the labels along an axis; TextPattern
// takes {A} on the argument axis and {V} on the value axis.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class AxisLabel
    {
        public string TextPattern { get; set; } = "";
        public ChartBorder Border { get; } = new ChartBorder();
        public Font Font { get; set; } = new Font("Tahoma", 8f);
        public Color TextColor { get; set; } = Color.Empty;
        public int Angle { get; set; }
        public bool Visible { get; set; } = true;
    }
}
