// Stand-in for DevExpress (commercial UI suite, not served): the items of a layout group.
namespace DevExpress.XtraLayout
{
    public class BaseItemCollection : OwnedCollection<BaseLayoutItem>
    {
        public BaseItemCollection(LayoutControlGroup owner)
            : base(i => { i.Parent = owner; owner.Changed(); }, i => { i.Parent = null; owner.Changed(); })
        {
        }
    }
}
