// Stand-in for DevExpress (commercial UI suite, not served): the serialized images of an image
// collection as a form's resources keep them; the stand-in carries the images it holds.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    public class ImageCollectionStreamer
    {
        public List<Image> Images { get; } = new List<Image>();
    }
}
