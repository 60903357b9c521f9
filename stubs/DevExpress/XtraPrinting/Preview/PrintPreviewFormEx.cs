// Stand-in for DevExpress (commercial UI suite, not served): the print preview window of a
// printing system: its pages, with a button to print them.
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
            PrintPreviewControl preview = new PrintPreviewControl { Dock = DockStyle.Fill, Document = printingSystem.CreatePrintDocument(), Zoom = 1.0 };
            ToolStrip tools = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            tools.Items.Add("打印", null, (s, e) => printingSystem.Print());
            tools.Items.Add("关闭", null, (s, e) => Close());
            Controls.Add(preview);
            Controls.Add(tools);
        }

        public PrintingSystem PrintingSystem { get; }
    }
}
