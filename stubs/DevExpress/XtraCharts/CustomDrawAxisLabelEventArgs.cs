// Stand-in for DevExpress (commercial UI suite, not served): raised before an axis label is drawn;
// a handler may change its text.
using System;

namespace DevExpress.XtraCharts
{
    public class CustomDrawAxisLabelEventArgs : EventArgs
    {
        public CustomDrawAxisLabelEventArgs(Axis axis, string text)
        {
            Axis = axis;
            Text = text;
        }

        public Axis Axis { get; }
        public string Text { get; set; }
    }
}
