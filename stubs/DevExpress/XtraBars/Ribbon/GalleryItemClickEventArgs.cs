// Stand-in for DevExpress (commercial UI suite, not served): the data of a click on a gallery item.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryControlGallery gallery, GalleryItem item)
        {
            Gallery = gallery;
            Item = item;
        }

        public GalleryControlGallery Gallery { get; }
        public GalleryItem Item { get; }
    }
}
