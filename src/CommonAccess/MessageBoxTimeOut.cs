using System.Drawing;
using System.Windows.Forms;

namespace CommonAccess
{
    /// <summary>A message that closes itself, for a notice that needs no answer.</summary>
    public static class MessageBoxTimeOut
    {
        /// <summary>Shows the text with its caption, and closes it after that many milliseconds (or on a click).</summary>
        public static void Show(string text, string caption, int milliseconds)
        {
            using (Form form = new Form())
            using (Timer timer = new Timer())
            {
                form.Text = caption;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ClientSize = new Size(260, 70);
                Label label = new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
                label.Click += (s, e) => form.Close();
                form.Controls.Add(label);
                timer.Interval = milliseconds;
                timer.Tick += (s, e) => form.Close();
                timer.Start();
                form.ShowDialog();
            }
        }
    }
}
