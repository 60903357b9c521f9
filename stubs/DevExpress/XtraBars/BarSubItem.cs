// Stand-in for DevExpress (commercial UI suite, not served): a submenu; its links open in a
// drop-down in their LinksPersistInfo order.
namespace DevExpress.XtraBars
{
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            LinksPersistInfo = new OwnedCollection<LinkPersistInfo>(info => ItemLinks.Add(info.CreateLink()));
        }

        public OwnedCollection<LinkPersistInfo> LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        protected internal override BarItemLink CreateLink()
        {
            return new BarSubItemLink(this);
        }
    }
}
