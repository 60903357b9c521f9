// Stand-in for DevExpress (commercial UI suite, not served): the font and colour of a gauge text.
using System.Drawing;

namespace DevExpress.XtraGauges.Core.Drawing
{
    public class BaseTextAppearance
    {
        public Font Font { get; set; } = new Font("Tahoma", 12f);
        public SolidBrushObject TextBrush { get; set; } = new SolidBrushObject(Color.Black);
    }
}
