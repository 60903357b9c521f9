// Stand-in for DevExpress (commercial UI suite, not served): how a series is drawn. The chart
// draws bars, areas, lines or pies by the kind of view; Color is the series' colour (empty: the
// chart's palette).
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public abstract class SeriesViewBase : ISupportInitialize
    {
        public Color Color { get; set; } = Color.Empty;

        /// <summary>A new label of the kind this view shows.</summary>
        internal abstract SeriesLabelBase CreateLabel();

        public void BeginInit() { }
        public void EndInit() { }
    }
}
