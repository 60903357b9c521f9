// Stand-in for DevExpress (commercial UI suite, not served): an entry of a chart legend given by
// the code: a coloured marker and a text.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class CustomLegendItem
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public Color MarkerColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public Color TextColor { get; set; } = Color.Empty;
    }
}
