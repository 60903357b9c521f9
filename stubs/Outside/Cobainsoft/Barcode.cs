// Stand-in for Cobainsoft's barcode control (a barcode renderer, not served): the look of the text
// printed under the bars.
using System.Drawing;

namespace Cobainsoft.Windows.Forms
{
    public class Barcode
    {
        public Font Font { get; set; } = new Font("Arial", 9f);
    }
}
