// Stand-in for DevExpress (commercial UI suite, not served): the series of a chart.
namespace DevExpress.XtraCharts
{
    public class SeriesCollection : OwnedCollection<Series>
    {
        public SeriesCollection(ChartControl chart)
            : base(s => { s.Chart = chart; chart.Invalidate(); }, s => { s.Chart = null; chart.Invalidate(); })
        {
        }

        /// <summary>Adds a new series of this name drawn as this kind of view.</summary>
        public int Add(string name, ViewType viewType)
        {
            Add(new Series(name, viewType));
            return Count - 1;
        }
    }
}
