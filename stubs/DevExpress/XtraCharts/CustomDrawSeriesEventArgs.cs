// Stand-in for DevExpress (commercial UI suite, not served): raised before a series is drawn.
using System;

namespace DevExpress.XtraCharts
{
    public class CustomDrawSeriesEventArgs : EventArgs
    {
        public CustomDrawSeriesEventArgs(Series series)
        {
            Series = series;
        }

        public Series Series { get; }
    }
}
