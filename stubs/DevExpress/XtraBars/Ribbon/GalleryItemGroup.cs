// Stand-in for DevExpress (commercial UI suite, not served): a group of gallery items; adding or
// removing an item shows the gallery again.
namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemGroup
    {
        public GalleryItemGroup()
        {
            Items = new OwnedCollection<GalleryItem>(i => Gallery?.Show(), i => Gallery?.Show());
        }

        public string Caption { get; set; }
        public OwnedCollection<GalleryItem> Items { get; }
        internal GalleryControlGallery Gallery { get; set; }
    }
}
