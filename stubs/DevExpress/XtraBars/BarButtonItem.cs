// Stand-in for DevExpress (commercial UI suite, not served): a bar button or menu command.
namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarBaseButtonItem
    {
    }
}
