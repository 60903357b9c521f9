// Stand-in for DevExpress (commercial UI suite, not served): a bar item that lists strings; on a
// bar it shows as a command with its caption.
namespace DevExpress.XtraBars
{
    public class BarListItem : BarItem
    {
    }
}
