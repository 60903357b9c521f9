// Stand-in for DevExpress (commercial UI suite, not served): a link showing a button item; a check
// button shows whether it is down.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarButtonItemLink : BarItemLink
    {
        public BarButtonItemLink(BarItem item) : base(item) { }

        protected override void Update(ToolStripItem t)
        {
            base.Update(t);
            BarBaseButtonItem button = Item as BarBaseButtonItem;
            if (button == null) return;
            if (t is ToolStripButton) ((ToolStripButton)t).Checked = button.Down;
            else if (t is ToolStripMenuItem) ((ToolStripMenuItem)t).Checked = button.Down;
        }
    }
}
