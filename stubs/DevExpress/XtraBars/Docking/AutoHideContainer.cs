// Stand-in for DevExpress (commercial UI suite, not served): the form's edge that holds
// auto-hidden dock panels. It is as wide (or high) as the panels in it: their caption strip while
// they are hidden, their whole size while one is shown.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class AutoHideContainer : Panel
    {
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.SizeChanged += (s, a) => FitToPanels();
            FitToPanels();
        }

        internal void FitToPanels()
        {
            bool vertical = Dock == DockStyle.Top || Dock == DockStyle.Bottom;
            int size = 0;
            foreach (Control c in Controls)
            {
                DockPanel panel = c as DockPanel;
                if (panel != null && panel.Visibility == DockVisibility.Hidden) continue;
                size += vertical ? c.Height : c.Width;
            }
            if (vertical) Height = size;
            else Width = size;
        }
    }
}
