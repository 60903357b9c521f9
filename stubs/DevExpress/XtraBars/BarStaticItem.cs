// Stand-in for DevExpress (commercial UI suite, not served): a caption on a bar, such as a status
// bar's text.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : BarItem
    {
        public bool AutoSize { get; set; } = true;
        public int Width { get; set; }

        protected internal override BarItemLink CreateLink()
        {
            return new BarStaticItemLink(this);
        }
    }
}
