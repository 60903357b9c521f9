// Stand-in for DevExpress (commercial UI suite, not served): the pages of a tab control, in tab order, hidden ones included.
using System.Collections.ObjectModel;

namespace DevExpress.XtraTab
{
    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        readonly XtraTabControl owner;

        public XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage p in pages) Add(p);
        }

        /// <summary>Adds a new page with this text.</summary>
        public XtraTabPage Add(string text)
        {
            XtraTabPage page = new XtraTabPage { Text = text };
            Add(page);
            return page;
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, item);
            owner.OnPageAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            XtraTabPage page = this[index];
            base.RemoveItem(index);
            owner.OnPageRemoved(page);
        }

        protected override void ClearItems()
        {
            XtraTabPage[] pages = new XtraTabPage[Count];
            CopyTo(pages, 0);
            base.ClearItems();
            foreach (XtraTabPage p in pages) owner.OnPageRemoved(p);
        }
    }
}
