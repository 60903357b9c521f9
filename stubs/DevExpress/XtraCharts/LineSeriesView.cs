// Stand-in for DevExpress (commercial UI suite, not served): a series drawn as a line through its
// points.
namespace DevExpress.XtraCharts
{
    public class LineSeriesView : SeriesViewBase
    {
        public SimpleMarker MarkerOptions { get; } = new SimpleMarker();

        internal override SeriesLabelBase CreateLabel()
        {
            return new PointSeriesLabel();
        }
    }
}
