// Stand-in for DevExpress (commercial UI suite, not served): the label of a doughnut slice.
namespace DevExpress.XtraCharts
{
    public class DoughnutSeriesLabel : PieSeriesLabel
    {
    }
}
