// Stand-in for DevExpress (commercial UI suite, not served): the points of a series; a change
// redraws the chart.
using System;

namespace DevExpress.XtraCharts
{
    public class SeriesPointCollection : OwnedCollection<SeriesPoint>
    {
        public SeriesPointCollection(Action<SeriesPoint> changed) : base(changed, changed) { }

        public SeriesPoint AddPoint(object argument, double value)
        {
            SeriesPoint point = new SeriesPoint(argument, value);
            Add(point);
            return point;
        }
    }
}
