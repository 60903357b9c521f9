// Stand-in for DevExpress (commercial UI suite, not served): the looks of a gallery's item captions;
// held.
using DevExpress.XtraBars;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryAppearances
    {
        public BarItemAppearances ItemCaptionAppearance { get; } = new BarItemAppearances();
    }
}
