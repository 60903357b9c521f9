// Stand-in for DevExpress (commercial UI suite, not served): the image of a button, item or
// tip: an image of its own, or an index into an image list.
using System.Drawing;

namespace DevExpress.Utils
{
    public class ImageOptions
    {
        Image image;
        int imageIndex = -1;
        object images;

        /// <summary>Raised when the image changes.</summary>
        public event System.EventHandler Changed;

        public Image Image { get { return image; } set { image = value; OnChanged(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; OnChanged(); } }
        public object Images { get { return images; } set { images = value; OnChanged(); } }

        void OnChanged()
        {
            Changed?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>The image to draw: its own, else the one at ImageIndex of Images.</summary>
        public Image GetImage()
        {
            if (Image != null) return Image;
            if (ImageIndex < 0) return null;
            System.Windows.Forms.ImageList list = Images as System.Windows.Forms.ImageList;
            if (list != null && ImageIndex < list.Images.Count) return list.Images[ImageIndex];
            ImageCollection coll = Images as ImageCollection;
            if (coll != null && ImageIndex < coll.Images.Count) return coll.Images[ImageIndex];
            return null;
        }
    }
}
