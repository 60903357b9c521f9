// Stand-in for DevExpress (commercial UI suite, not served): a pie with a hole, where the total
// label is drawn.
namespace DevExpress.XtraCharts
{
    public class DoughnutSeriesView : PieSeriesView
    {
        public int HoleRadiusPercent { get; set; } = 60;

        internal override float HoleRadius { get { return HoleRadiusPercent / 100f; } }

        internal override SeriesLabelBase CreateLabel()
        {
            return new DoughnutSeriesLabel();
        }
    }
}
