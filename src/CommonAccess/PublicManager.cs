using System.Drawing;
using System.Windows.Forms;

namespace CommonAccess
{
    /// <summary>Placing text on printed labels.</summary>
    public static class PublicManager
    {
        /// <summary>Where a text starts so that it stands in the middle between left and right (the default font's width).</summary>
        public static int Center(int left, int right, string text)
        {
            int width = TextRenderer.MeasureText(text ?? "", SystemFonts.DefaultFont).Width;
            return left + (right - left - width) / 2;
        }
    }
}
