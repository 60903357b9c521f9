// Stand-in for FastReport (report renderer, not served): one prepared page, its paper size in
// millimetres, the pages it is numbered with and the filled text objects on it.
using System.Collections.Generic;
using System.Drawing;

namespace FastReport
{
    internal class PreparedPage
    {
        public SizeF PaperMm;
        /// <summary>The index of the first page of those numbered together with this one.</summary>
        public int NumberFrom;
        public readonly List<PreparedText> Texts = new List<PreparedText>();

        /// <summary>Page pixels (96 to the inch) in a millimetre.</summary>
        public const float PixelsPerMm = 96f / 25.4f;

        /// <summary>Draws the page on a white bitmap, scale times the page's 96-dpi size.</summary>
        public Bitmap Render(float scale)
        {
            Bitmap bmp = new Bitmap((int)(PaperMm.Width * PixelsPerMm * scale), (int)(PaperMm.Height * PixelsPerMm * scale));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.ScaleTransform(scale, scale);
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                foreach (PreparedText t in Texts)
                {
                    if (t.Border)
                    {
                        g.DrawRectangle(Pens.Black, t.Bounds.X, t.Bounds.Y, t.Bounds.Width, t.Bounds.Height);
                    }
                    using (StringFormat sf = new StringFormat { Alignment = t.HorzAlign, LineAlignment = t.VertAlign })
                    {
                        g.DrawString(t.Text, t.Font, Brushes.Black, t.Bounds, sf);
                    }
                }
            }
            return bmp;
        }
    }
}
