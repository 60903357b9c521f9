// Stand-in for DevExpress (commercial UI suite, not served): the image of a push button.
namespace DevExpress.XtraEditors
{
    public class SimpleButtonImageOptions : DevExpress.Utils.ImageOptions
    {
    }
}
