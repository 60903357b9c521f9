// Stand-in for DevExpress (commercial UI suite, not served): a link showing a static item as a
// label.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarStaticItemLink : BarItemLink
    {
        public BarStaticItemLink(BarItem item) : base(item) { }

        protected override ToolStripItem CreateBarItem()
        {
            return new ToolStripLabel();
        }

        protected override void ShowContent(ToolStripItem t, bool inMenu)
        {
            base.ShowContent(t, true);
        }
    }
}
