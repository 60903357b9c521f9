// Stand-in for DevExpress (commercial UI suite, not served): a point in a gauge's own 250 x 250
// model space.
namespace DevExpress.XtraGauges.Core.Base
{
    public struct PointF2D
    {
        public PointF2D(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }
    }
}
