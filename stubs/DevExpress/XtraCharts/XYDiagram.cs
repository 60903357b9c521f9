// Stand-in for DevExpress (commercial UI suite, not served): the diagram of bars, lines and areas:
// arguments along the X axis, values up the Y axis.
namespace DevExpress.XtraCharts
{
    public class XYDiagram : XYDiagram2D
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public bool Rotated { get; set; }
    }
}
