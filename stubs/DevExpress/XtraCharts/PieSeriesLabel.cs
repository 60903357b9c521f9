// Stand-in for DevExpress (commercial UI suite, not served): the label of a pie slice; by default
// the argument and its share.
namespace DevExpress.XtraCharts
{
    public class PieSeriesLabel : SeriesLabelBase
    {
        internal override string DefaultPattern { get { return "{A}: {VP:P0}"; } }
    }
}
