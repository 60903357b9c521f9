// Stand-in for DevExpress (commercial UI suite, not served): a link showing a submenu: a menu item
// or a drop-down button holding the submenu's own links, filled again each time it opens.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarSubItemLink : BarItemLink
    {
        public BarSubItemLink(BarSubItem item) : base(item) { }

        protected override ToolStripItem CreateMenuItem()
        {
            return Fill(new ToolStripMenuItem());
        }

        protected override ToolStripItem CreateBarItem()
        {
            return Fill(new ToolStripDropDownButton());
        }

        ToolStripDropDownItem Fill(ToolStripDropDownItem t)
        {
            FillItems(t);
            t.DropDownOpening += (s, e) => FillItems(t);
            return t;
        }

        void FillItems(ToolStripDropDownItem t)
        {
            while (t.DropDownItems.Count > 0) t.DropDownItems[0].Dispose();
            foreach (BarItemLink link in ((BarSubItem)Item).ItemLinks) link.AddTo(t.DropDownItems, true);
        }

        protected override void ShowContent(ToolStripItem t, bool inMenu)
        {
            base.ShowContent(t, true);
        }
    }
}
