// Stand-in for DevExpress (commercial UI suite, not served): the tick marks of an axis.
namespace DevExpress.XtraCharts
{
    public class AxisTickmarks
    {
        public bool Visible { get; set; } = true;
        public bool MinorVisible { get; set; } = true;
    }
}
