// Stand-in for DevExpress (commercial UI suite, not served): the range of an axis; the stand-in
// fits its axes to the data and holds these settings.
namespace DevExpress.XtraCharts
{
    public class AxisRange
    {
        public bool AutoSideMargins { get; set; } = true;
        public double SideMarginsValue { get; set; }
    }
}
