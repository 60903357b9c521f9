// Stand-in for DevExpress (commercial UI suite, not served): bars of several series stacked on
// each other.
namespace DevExpress.XtraCharts
{
    public class StackedBarSeriesView : BarSeriesView
    {
        internal override bool Stacked { get { return true; } }

        internal override SeriesLabelBase CreateLabel()
        {
            return new StackedBarSeriesLabel();
        }
    }
}
