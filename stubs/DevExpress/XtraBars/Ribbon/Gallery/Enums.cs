// Stand-in for DevExpress (commercial UI suite, not served): the enumerations of
// DevExpress.XtraBars.Ribbon.Gallery.
namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum GalleryItemAlignment { Near, Center, Far }
    public enum GalleryScrollMode { Default, Standard, Smooth }
}
