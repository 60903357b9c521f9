// Stand-in for DevExpress (commercial UI suite, not served): the image of a gallery item; setting
// it shows it on the item's tile.
using System;
using System.Drawing;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemImageOptions
    {
        Image image;

        public event EventHandler Changed;

        public Image Image
        {
            get { return image; }
            set { image = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }
}
