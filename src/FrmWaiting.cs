using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// The tip shown while a long job runs (a query, a batch print): ShowTip puts it up with the
    /// job's text, CloseTip takes it down. It is shown on the caller's thread, so it stays as drawn
    /// until the job ends.
    /// </summary>
    public partial class FrmWaiting : DevExpress.XtraEditors.XtraForm
    {
        static FrmWaiting current;

        public FrmWaiting()
        {
            InitializeComponent();
        }

        /// <summary>Shows the tip with that text, in place of the one shown.</summary>
        public static void ShowTip(string tip)
        {
            CloseTip();
            current = new FrmWaiting();
            current.labelTip.Text = tip;
            current.Show();
            current.Refresh();
        }

        public static void CloseTip()
        {
            if (current == null) return;
            current.Close();
            current.Dispose();
            current = null;
        }
    }
}
