// Stand-in for DevExpress (commercial UI suite, not served): the root of a widget view's stack
// layout; its orientation is held.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public class StackGroupContainer
    {
        public Orientation Orientation { get; set; }
    }
}
