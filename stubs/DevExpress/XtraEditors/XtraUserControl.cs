// Stand-in for DevExpress (commercial UI suite, not served): the suite's user control.
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
    }
}
