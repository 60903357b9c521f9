// Stand-in for FastReport (report renderer, not served): one text object of a prepared page, its
// data and variables already filled in, placed in page pixels (96 to the inch, as in .frx files).
using System.Drawing;

namespace FastReport
{
    internal class PreparedText
    {
        public RectangleF Bounds;
        public string Text;
        public Font Font;
        public StringAlignment HorzAlign;
        public StringAlignment VertAlign;
        public bool Border;
    }
}
