// Stand-in for DevExpress (commercial UI suite, not served): how a series view is filled; the
// stand-in fills solid and holds the mode.
namespace DevExpress.XtraCharts
{
    public class FillStyle
    {
        public FillMode FillMode { get; set; }
    }
}
