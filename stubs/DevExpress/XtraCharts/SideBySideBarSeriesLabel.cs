// Stand-in for DevExpress (commercial UI suite, not served): the label of a side-by-side bar.
namespace DevExpress.XtraCharts
{
    public class SideBySideBarSeriesLabel : BarSeriesLabel
    {
    }
}
