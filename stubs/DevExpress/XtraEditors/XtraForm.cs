// Stand-in for DevExpress (commercial UI suite, not served): the suite's form, a WinForms Form
// with its skin settings. A form disposed while its ShowDialog runs (as from its own closing
// handler) is disposed once ShowDialog is done: Mono's modal loop waits for ever on a dialog whose
// window is gone.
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

        bool disposeAfterDialog;

        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal)
            {
                disposeAfterDialog = true;
                return;
            }
            base.Dispose(disposing);
        }

        /// <summary>ShowDialog destroys the window when its loop has ended; the dispose asked for meanwhile follows.</summary>
        protected override void DestroyHandle()
        {
            base.DestroyHandle();
            if (disposeAfterDialog && !Modal)
            {
                disposeAfterDialog = false;
                Dispose();
            }
        }
    }
}
