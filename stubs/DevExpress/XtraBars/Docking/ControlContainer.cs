// Stand-in for DevExpress (commercial UI suite, not served): the client area of a dock panel,
// holding the panel's controls.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class ControlContainer : Panel
    {
    }
}
