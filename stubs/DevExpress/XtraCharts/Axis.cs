// Stand-in for DevExpress (commercial UI suite, not served): an axis of an XY diagram: its line,
// tick marks, grid lines and labels.
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class Axis
    {
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
        public string VisibleInPanesSerializable { get; set; }
        public int MinorCount { get; set; } = 2;
        public AxisTickmarks Tickmarks { get; } = new AxisTickmarks();
        public AxisGridLines GridLines { get; } = new AxisGridLines();
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisRange WholeRange { get; } = new AxisRange();

        internal bool Shown { get { return Visibility != DefaultBoolean.False; } }
    }
}
