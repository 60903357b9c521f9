// Stand-in for DevExpress (commercial UI suite, not served): the label of a stacked bar.
namespace DevExpress.XtraCharts
{
    public class StackedBarSeriesLabel : BarSeriesLabel
    {
        public StackedBarSeriesLabel()
        {
            Position = BarSeriesLabelPosition.Center;
        }
    }
}
