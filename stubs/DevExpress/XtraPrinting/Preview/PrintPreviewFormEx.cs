// Stand-in for DevExpress (commercial UI suite, not served): the print preview window of a
// printing system: its pages one under another, with a button to print them. The pages are shown
// as they were drawn, so previewing needs no printer.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Preview
{
    public class PrintPreviewFormEx : Form
    {
        public PrintPreviewFormEx(PrintingSystem printingSystem)
        {
            PrintingSystem = printingSystem;
            Text = "打印预览";
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterScreen;
            FlowLayoutPanel pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = SystemColors.AppWorkspace };
            foreach (Image page in printingSystem.Pages)
                pages.Controls.Add(new PictureBox { Image = page, Size = page.Size, Margin = new Padding(10), BorderStyle = BorderStyle.FixedSingle });
            ToolStrip tools = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            tools.Items.Add("打印", null, (s, e) => printingSystem.Print());
            tools.Items.Add("关闭", null, (s, e) => Close());
            Controls.Add(pages);
            Controls.Add(tools);
        }

        public PrintingSystem PrintingSystem { get; }
    }
}
