// Stand-in for DevExpress (commercial UI suite, not served): the label of a point of a line or
// area.
namespace DevExpress.XtraCharts
{
    public class PointSeriesLabel : SeriesLabelBase
    {
    }
}
