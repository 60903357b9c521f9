// Stand-in for DevExpress (commercial UI suite, not served): a paint style of the navigation bar;
// the stand-in draws one plain style and holds the choice.
namespace DevExpress.XtraNavBar.ViewInfo
{
    public class XP2ViewInfoRegistrator
    {
    }
}
