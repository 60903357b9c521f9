// Stand-in for DevExpress (commercial UI suite, not served): a text of a gauge, centred at its
// Position in the gauge's model space. With AllowHTMLString, <color=#rrggbb> tags colour the
// runs of text after them.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;

namespace DevExpress.XtraGauges.Win.Base
{
    /// <summary>
    /// Draw ignores UseColorScheme here, so a label keeps its TextBrush colour, whereas DevExpress
    /// gives labels that use the colour scheme the control's ColorScheme colour.
    /// </summary>
    public class LabelComponent : ISupportInitialize
    {
        static readonly Regex Tag = new Regex(@"<(/?)(\w+)(?:=([^>]*))?>");

        public string Name { get; set; }
        public string Text { get; set; } = "";
        public PointF2D Position { get; set; } = new PointF2D(125, 125);
        public SizeF Size { get; set; } = new SizeF(100, 25);
        public bool AllowHTMLString { get; set; }
        public bool UseColorScheme { get; set; } = true;
        public int ZOrder { get; set; }
        public BaseTextAppearance AppearanceText { get; } = new BaseTextAppearance();

        /// <summary>Draws the text, model units scaled by scale from origin.</summary>
        public void Draw(Graphics g, PointF origin, float scale)
        {
            List<KeyValuePair<string, Color>> runs = Runs();
            Font source = AppearanceText.Font;
            float size = source.Unit == GraphicsUnit.Pixel ? source.Size * scale : source.SizeInPoints * 96f / 72f * scale;
            using (Font font = new Font(source.FontFamily, System.Math.Max(1f, size), source.Style, GraphicsUnit.Pixel))
            {
                float width = 0;
                foreach (var run in runs) width += g.MeasureString(run.Key, font, PointF.Empty, StringFormat.GenericTypographic).Width;
                float x = origin.X + Position.X * scale - width / 2, y = origin.Y + Position.Y * scale - font.Height / 2f;
                foreach (var run in runs)
                {
                    using (Brush brush = new SolidBrush(run.Value)) g.DrawString(run.Key, font, brush, x, y, StringFormat.GenericTypographic);
                    x += g.MeasureString(run.Key, font, PointF.Empty, StringFormat.GenericTypographic).Width;
                }
            }
        }

        /// <summary>The text in runs of one colour.</summary>
        List<KeyValuePair<string, Color>> Runs()
        {
            Color color = AppearanceText.TextBrush != null ? AppearanceText.TextBrush.Color : Color.Black;
            List<KeyValuePair<string, Color>> runs = new List<KeyValuePair<string, Color>>();
            if (!AllowHTMLString)
            {
                runs.Add(new KeyValuePair<string, Color>(Text, color));
                return runs;
            }
            Stack<Color> colors = new Stack<Color>();
            int at = 0;
            foreach (Match m in Tag.Matches(Text))
            {
                if (m.Index > at) runs.Add(new KeyValuePair<string, Color>(Text.Substring(at, m.Index - at), color));
                at = m.Index + m.Length;
                // Tags other than color are dropped with no effect, whereas DevExpress HTML text
                // also applies tags such as b, i and size.
                if (m.Groups[2].Value != "color") continue;
                if (m.Groups[1].Value == "/") { if (colors.Count > 0) color = colors.Pop(); }
                else { colors.Push(color); color = ColorTranslator.FromHtml(m.Groups[3].Value); }
            }
            if (at < Text.Length) runs.Add(new KeyValuePair<string, Color>(Text.Substring(at), color));
            return runs;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
