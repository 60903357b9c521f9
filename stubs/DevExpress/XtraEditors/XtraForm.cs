// Stand-in for DevExpress (commercial UI suite, not served): the suite's form, a WinForms Form
// with its skin settings.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
    }
}
