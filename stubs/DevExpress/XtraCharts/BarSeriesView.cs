// Stand-in for DevExpress (commercial UI suite, not served): a series drawn as bars. BarWidth is
// the share of an argument's room the bars take; ColorEach gives each point its own colour.
namespace DevExpress.XtraCharts
{
    public abstract class BarSeriesView : SeriesViewBase
    {
        public double BarWidth { get; set; } = 0.6;
        public bool ColorEach { get; set; }

        /// <summary>Whether the bars of several series stand on each other.</summary>
        internal virtual bool Stacked { get { return false; } }
    }
}
