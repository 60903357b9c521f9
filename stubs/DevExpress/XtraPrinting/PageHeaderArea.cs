// Stand-in for DevExpress (commercial UI suite, not served): the page header or footer of a printed
// document: up to three texts, drawn at the left, centre and right.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class PageHeaderArea
    {
        public List<string> Content { get; } = new List<string>();
        public Font Font { get; set; } = new Font("Tahoma", 10f);
        public BrickAlignment LineAlignment { get; set; } = BrickAlignment.Near;

        /// <summary>The band's height on a page, 0 when it holds no text.</summary>
        internal int Height
        {
            get { return Content.Exists(s => !string.IsNullOrEmpty(s)) ? Font.Height + 12 : 0; }
        }

        /// <summary>Draws the texts in the band.</summary>
        internal void Draw(Graphics g, Rectangle band)
        {
            StringAlignment[] places = { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };
            StringAlignment line = LineAlignment == BrickAlignment.Center ? StringAlignment.Center
                : LineAlignment == BrickAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            for (int i = 0; i < Content.Count && i < 3; i++)
                using (StringFormat format = new StringFormat { Alignment = places[i], LineAlignment = line })
                    g.DrawString(Content[i] ?? "", Font, Brushes.Black, band, format);
        }
    }
}
