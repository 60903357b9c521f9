// Stand-in for DevExpress (commercial UI suite, not served): the client area of a gallery control;
// the stand-in's gallery draws its tiles itself, so this only names its control.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryControlClient : Control
    {
        public GalleryControl GalleryControl { get; set; }
    }
}
