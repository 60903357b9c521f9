// Stand-in for DevExpress (commercial UI suite, not served): the colours a gauge part is filled
// and outlined with.
namespace DevExpress.XtraGauges.Core.Drawing
{
    public class BaseShapeAppearance
    {
        public SolidBrushObject ContentBrush { get; set; }
        public SolidBrushObject BorderBrush { get; set; }
    }
}
