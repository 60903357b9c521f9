// Stand-in for DevExpress (commercial UI suite, not served): the tick marks of a gauge scale: their
// shape, how far from the arc they are drawn and how their values are written.
namespace DevExpress.XtraGauges.Core.Model
{
    public class TickmarkOptions
    {
        public string FormatString { get; set; } = "{0}";
        public float ShapeOffset { get; set; }
        public TickmarkShapeType ShapeType { get; set; }
        public LabelOrientation TextOrientation { get; set; }
        public bool ShowText { get; set; } = true;
    }
}
