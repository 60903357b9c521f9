// Stand-in for DevExpress (commercial UI suite, not served): the name of a built-in image of the
// suite; held (the suite's image library is not served).
namespace DevExpress.XtraNavBar
{
    public class ImageUriOptions
    {
        public string Uri { get; set; }
    }
}
