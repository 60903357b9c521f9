// Stand-in for DevExpress (commercial UI suite, not served): a bar button showing its large image
// with its caption.
namespace DevExpress.XtraBars
{
    public class BarLargeButtonItem : BarBaseButtonItem
    {
        protected internal override BarItemLink CreateLink()
        {
            return new BarLargeButtonItemLink(this);
        }
    }
}
