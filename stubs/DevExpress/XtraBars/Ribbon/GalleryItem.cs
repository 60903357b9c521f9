// Stand-in for DevExpress (commercial UI suite, not served): a picture with a caption in a gallery.
namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItem
    {
        public string Caption { get; set; } = "";
        public string Hint { get; set; }
        public object Tag { get; set; }
        public GalleryItemImageOptions ImageOptions { get; } = new GalleryItemImageOptions();
    }
}
