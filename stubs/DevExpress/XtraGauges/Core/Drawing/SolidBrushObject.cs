// Stand-in for DevExpress (commercial UI suite, not served): a solid colour of a gauge part, given
// as "Color:#RRGGBB" or "Color:Name".
using System.Drawing;

namespace DevExpress.XtraGauges.Core.Drawing
{
    public class SolidBrushObject
    {
        public SolidBrushObject(string value)
        {
            string text = value ?? "";
            if (text.StartsWith("Color:")) text = text.Substring(6);
            Color = text.StartsWith("#") ? ColorTranslator.FromHtml(text) : Color.FromName(text);
        }

        public SolidBrushObject(Color color)
        {
            Color = color;
        }

        public Color Color { get; }
    }
}
