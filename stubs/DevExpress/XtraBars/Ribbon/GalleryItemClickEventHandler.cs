// Stand-in for DevExpress (commercial UI suite, not served): the handler of a click on a gallery
// item.
namespace DevExpress.XtraBars.Ribbon
{
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);
}
