// Stand-in for DevExpress (commercial UI suite, not served): the image of a button-panel button.
namespace DevExpress.XtraBars.Docking2010
{
    public class WindowsUIButtonImageOptions : BaseButtonImageOptions
    {
    }
}
