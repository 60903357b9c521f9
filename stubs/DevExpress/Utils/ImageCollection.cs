// Stand-in for DevExpress (commercial UI suite, not served): a list of images that buttons and
// items pick from by index, on a WinForms ImageList.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ImageCollection : Component, ISupportInitialize
    {
        readonly ImageList list = new ImageList { ColorDepth = ColorDepth.Depth32Bit };

        public ImageCollection() { }

        public ImageCollection(IContainer container)
        {
            container.Add(this);
        }

        public ImageList.ImageCollection Images { get { return list.Images; } }
        public Size ImageSize { get { return list.ImageSize; } set { list.ImageSize = value; } }

        public ImageCollectionStreamer ImageStream
        {
            set
            {
                if (value == null) return;
                foreach (Image image in value.Images) list.Images.Add(image);
            }
        }

        /// <summary>Puts an image at an index under a key name.</summary>
        public void InsertGalleryImage(string name, string galleryName, Image image, int index)
        {
            Image img = image ?? new Bitmap(list.ImageSize.Width, list.ImageSize.Height);
            if (index < 0 || index >= list.Images.Count) list.Images.Add(name, img);
            else
            {
                list.Images[index] = img;
                list.Images.SetKeyName(index, name);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) list.Dispose();
            base.Dispose(disposing);
        }
    }
}
