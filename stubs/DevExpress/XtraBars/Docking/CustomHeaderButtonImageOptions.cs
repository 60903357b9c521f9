// Stand-in for DevExpress (commercial UI suite, not served): the image of a header button.
using DevExpress.XtraBars.Docking2010;

namespace DevExpress.XtraBars.Docking
{
    public class CustomHeaderButtonImageOptions : BaseButtonImageOptions
    {
    }
}
