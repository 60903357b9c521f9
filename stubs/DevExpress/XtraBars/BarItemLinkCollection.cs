// Stand-in for DevExpress (commercial UI suite, not served): the links of a bar or submenu. It
// tells its owner when links are added or removed, so shown bars are shown again.
using System;

namespace DevExpress.XtraBars
{
    public class BarItemLinkCollection : OwnedCollection<BarItemLink>
    {
        public event EventHandler Changed;

        protected override void InsertItem(int index, BarItemLink item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
