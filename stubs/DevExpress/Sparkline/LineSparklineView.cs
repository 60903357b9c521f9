// Stand-in for DevExpress (commercial UI suite, not served): a sparkline drawn as a line, with
// markers at its points when ShowMarkers is set.
namespace DevExpress.Sparkline
{
    public class LineSparklineView : SparklineViewBase
    {
        public bool ShowMarkers { get; set; }
    }
}
