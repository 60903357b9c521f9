// Stand-in for DevExpress (commercial UI suite, not served): bars of several series side by side.
namespace DevExpress.XtraCharts
{
    public class SideBySideBarSeriesView : BarSeriesView
    {
        internal override SeriesLabelBase CreateLabel()
        {
            return new SideBySideBarSeriesLabel();
        }
    }
}
