// Stand-in for DevExpress (commercial UI suite, not served): a pie seen at an angle; the stand-in
// draws it flat.
namespace DevExpress.XtraCharts
{
    public class Pie3DSeriesView : PieSeriesView
    {
    }
}
