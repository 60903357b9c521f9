// Stand-in for DevExpress (commercial UI suite, not served): the images of a bar item; setting one
// shows it on the item's links.
using System.Drawing;

namespace DevExpress.XtraBars
{
    public class BarItemImageOptions
    {
        readonly BarItem owner;
        Image image, largeImage;

        public BarItemImageOptions(BarItem owner)
        {
            this.owner = owner;
        }

        public Image Image { get { return image; } set { image = value; owner.UpdateLinks(); } }
        public Image LargeImage { get { return largeImage; } set { largeImage = value; owner.UpdateLinks(); } }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
    }
}
