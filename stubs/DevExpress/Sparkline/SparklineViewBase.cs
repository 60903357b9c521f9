// Stand-in for DevExpress (commercial UI suite, not served): how a sparkline is drawn: the colours
// of its highlighted points.
using System.Drawing;

namespace DevExpress.Sparkline
{
    public abstract class SparklineViewBase
    {
        public Color Color { get; set; } = Color.Empty;
        public Color MaxPointColor { get; set; } = Color.Empty;
        public Color MinPointColor { get; set; } = Color.Empty;
        public Color StartPointColor { get; set; } = Color.Empty;
        public Color EndPointColor { get; set; } = Color.Empty;
        public Color NegativePointColor { get; set; } = Color.Empty;
        public bool HighlightMaxPoint { get; set; }
        public bool HighlightMinPoint { get; set; }
        public bool HighlightStartPoint { get; set; }
        public bool HighlightEndPoint { get; set; }
        public bool HighlightNegativePoints { get; set; }
    }
}
