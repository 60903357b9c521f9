// Stand-in for DevExpress (commercial UI suite, not served): a layout item that holds a control and its caption.
namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : BaseLayoutItem
    {
    }
}
