// Stand-in for DevExpress (commercial UI suite, not served): the enumerations of
// DevExpress.XtraGauges.Core.Model.
namespace DevExpress.XtraGauges.Core.Model
{
    public enum TickmarkShapeType { Rectangular, Ellipse, Triangular, Circular, Box }
    public enum LabelOrientation { Default, LeftToRight, BottomUp, TopDown, Radial, Tangent }
}
