using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CommonAccess
{
    /// <summary>The program's plain message boxes: a notice, or an error under its caption.</summary>
    public static class SHOW
    {
        /// <summary>Shows a notice (提示).</summary>
        public static DialogResult ShowInformationBox(string message)
        {
            return XtraMessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Shows an error under the caption.</summary>
        public static DialogResult ShowErrorBox(string message, string caption)
        {
            return XtraMessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
