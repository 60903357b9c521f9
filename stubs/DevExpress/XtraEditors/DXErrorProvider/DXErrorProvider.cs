// Stand-in for DevExpress (commercial UI suite, not served): shows an error icon beside an editor, a WinForms ErrorProvider.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider() { }

        public DXErrorProvider(IContainer container) : base(container) { }

        public bool HasErrors { get; private set; }

        public new void SetError(Control control, string text)
        {
            base.SetError(control, text);
            if (!string.IsNullOrEmpty(text)) HasErrors = true;
        }

        public new void Clear()
        {
            base.Clear();
            HasErrors = false;
        }
    }
}
