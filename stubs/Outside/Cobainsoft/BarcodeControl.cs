// Stand-in for Cobainsoft's BarcodeControl (a barcode renderer, not served): draws Data as a
// barcode (Code 128 or Code 39, through ZXing.Net), its text under the bars in Barcode.Font, into
// a rectangle of a Graphics.
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.Rendering;

namespace Cobainsoft.Windows.Forms
{
    public class BarcodeControl
    {
        public BarcodeType BarcodeType { get; set; } = BarcodeType.Code128B;
        public string Data { get; set; } = "";
        /// <summary>A line printed under the barcode; the program leaves it empty.</summary>
        public string CopyRight { get; set; } = "";
        public Barcode Barcode { get; } = new Barcode();

        public void Draw(Graphics g, Rectangle rect)
        {
            if (string.IsNullOrEmpty(Data) || rect.Width <= 0 || rect.Height <= 0)
            {
                return;
            }
            BarcodeWriter writer = new BarcodeWriter
            {
                Format = BarcodeType == BarcodeType.Code39 ? BarcodeFormat.CODE_39 : BarcodeFormat.CODE_128,
                Options = new EncodingOptions { Width = rect.Width, Height = rect.Height, Margin = 0 },
                Renderer = new BitmapRenderer { TextFont = Barcode.Font }
            };
            using (Bitmap bars = writer.Write(Data))
            {
                g.DrawImage(bars, rect);
            }
        }
    }
}
