// Stand-in for DevExpress (commercial UI suite, not served): the tab of an MDI child window.
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi
{
    public class XtraMdiTabPage
    {
        public XtraMdiTabPage(Form mdiChild)
        {
            MdiChild = mdiChild;
        }

        public Form MdiChild { get; }
        public string Text { get { return MdiChild.Text; } }
    }
}
