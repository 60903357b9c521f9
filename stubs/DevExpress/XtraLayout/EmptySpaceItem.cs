// Stand-in for DevExpress (commercial UI suite, not served): an empty place in a layout.
namespace DevExpress.XtraLayout
{
    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }
    }
}
