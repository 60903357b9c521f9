// Stand-in for FastReport's preview window (report renderer, not served): the prepared pages one
// under the other, each a picture that carries its texts as its own text, and a button that prints
// them. It needs no printer to show the pages.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FastReport
{
    internal class PreviewForm : Form
    {
        public PreviewForm(Report report)
        {
            Text = "预览";
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterScreen;
            FlowLayoutPanel pagesPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.DarkGray };
            foreach (PreparedPage page in report.PreparedPages)
            {
                pagesPanel.Controls.Add(new PictureBox { Image = page.Render(1), SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(10), Text = string.Join(" ", page.Texts.Select(t => t.Text)) });
            }
            ToolStrip bar = new ToolStrip();
            bar.Items.Add("打印", null, (s, e) =>
            {
                try
                {
                    report.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "打印");
                }
            });
            Controls.Add(pagesPanel);
            Controls.Add(bar);
            FormClosed += (s, e) =>
            {
                foreach (PictureBox box in pagesPanel.Controls)
                {
                    box.Image.Dispose();
                }
            };
        }
    }
}
