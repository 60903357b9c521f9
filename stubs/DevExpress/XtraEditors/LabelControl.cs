// Stand-in for DevExpress (commercial UI suite, not served): a text label, a WinForms Label that
// takes its colours and font from its Appearance.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : System.Windows.Forms.Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
