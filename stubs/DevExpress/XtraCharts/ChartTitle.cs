// Stand-in for DevExpress (commercial UI suite, not served): a title drawn above a chart.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class ChartTitle
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; } = new Font("Tahoma", 14f);
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
        public Color TextColor { get; set; } = Color.Empty;
        public bool Visible { get; set; } = true;
    }
}
