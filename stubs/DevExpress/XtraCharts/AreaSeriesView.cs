// Stand-in for DevExpress (commercial UI suite, not served): a series drawn as a filled area under
// the line through its points, with a dot at each point when markers are shown.
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class AreaSeriesView : SeriesViewBase
    {
        public ChartBorder Border { get; } = new ChartBorder();
        public SimpleMarker MarkerOptions { get; } = new SimpleMarker();
        public DefaultBoolean MarkerVisibility { get; set; } = DefaultBoolean.Default;

        internal override SeriesLabelBase CreateLabel()
        {
            return new PointSeriesLabel();
        }
    }
}
