// Stand-in for DevExpress (commercial UI suite, not served): an empty place in a layout.
namespace DevExpress.XtraLayout
{
    public class EmptySpaceItem : LayoutControlItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }
    }
}
