// Stand-in for DevExpress (commercial UI suite, not served): a series of a chart: its name (shown
// in the legend), its points and how it is drawn.
using System.ComponentModel;

namespace DevExpress.XtraCharts
{
    public class Series : SeriesBase, ISupportInitialize
    {
        public Series()
        {
            Points = new SeriesPointCollection(p => Changed());
        }

        public Series(string name, ViewType viewType) : this()
        {
            Name = name;
            View = CreateView(viewType);
        }

        public string Name { get; set; } = "";
        public string LegendName { get; set; }
        public bool Visible { get; set; } = true;
        public bool ShowInLegend { get; set; } = true;
        public SeriesPointCollection Points { get; }
        public ChartControl Chart { get; internal set; }
        public object Tag { get; set; }

        protected override void Changed()
        {
            Chart?.Invalidate();
        }

        internal static SeriesViewBase CreateView(ViewType viewType)
        {
            switch (viewType)
            {
                case ViewType.StackedBar: return new StackedBarSeriesView();
                case ViewType.Area: return new AreaSeriesView();
                case ViewType.Line:
                // Spline and Point both get a plain LineSeriesView here, and unlisted types get
                // side-by-side bars. DevExpress has dedicated views for these.
                case ViewType.Spline:
                case ViewType.Point: return new LineSeriesView();
                case ViewType.Pie: return new PieSeriesView();
                case ViewType.Pie3D: return new Pie3DSeriesView();
                case ViewType.Doughnut: return new DoughnutSeriesView();
                default: return new SideBySideBarSeriesView();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
