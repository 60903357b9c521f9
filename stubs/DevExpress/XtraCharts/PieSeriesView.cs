// Stand-in for DevExpress (commercial UI suite, not served): a series drawn as a pie, a slice a
// point.
namespace DevExpress.XtraCharts
{
    public class PieSeriesView : SeriesViewBase
    {
        public PieTotalLabel TotalLabel { get; } = new PieTotalLabel();
        public FillStyle FillStyle { get; } = new FillStyle();

        /// <summary>The share of the radius left empty in the middle.</summary>
        internal virtual float HoleRadius { get { return 0f; } }

        internal override SeriesLabelBase CreateLabel()
        {
            return new PieSeriesLabel();
        }
    }
}
