// Stand-in for DevExpress (commercial UI suite, not served): the label of a bar: above it, or in
// its middle when Position is Center.
namespace DevExpress.XtraCharts
{
    public abstract class BarSeriesLabel : SeriesLabelBase
    {
        public BarSeriesLabelPosition Position { get; set; }
    }
}
