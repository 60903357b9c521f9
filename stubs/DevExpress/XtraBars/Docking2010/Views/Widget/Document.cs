// Stand-in for DevExpress (commercial UI suite, not served): a document of a widget view: a cell of
// its table with a caption, header buttons and the document's control.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public class Document : BaseDocument
    {
        public Document() { }

        public Document(IContainer container) : base(container) { }

        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public int ColumnSpan { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
        public int Width { get; set; }
        public int Height { get; set; }
        public OwnedCollection<IButton> CustomHeaderButtons { get; } = new OwnedCollection<IButton>();

        public event ButtonEventHandler CustomButtonClick;

        /// <summary>The document's cell: its caption strip with the header buttons, over its control.</summary>
        internal Control CreatePanel(Control content, Color captionBack)
        {
            Panel panel = new Panel { Dock = DockStyle.Fill, Margin = new Padding(0) };
            DockPanelCaption caption = new DockPanelCaption { Text = Caption, Dock = DockStyle.Top, Height = 26 };
            if (captionBack != Color.Empty) caption.BackColor = captionBack;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, FlowDirection = FlowDirection.RightToLeft, WrapContents = false, BackColor = Color.Transparent };
            for (int i = CustomHeaderButtons.Count - 1; i >= 0; i--)
            {
                Control button = ((BaseButton)CustomHeaderButtons[i]).CreateControl(b => CustomButtonClick?.Invoke(this, new ButtonEventArgs(b)));
                button.Margin = new Padding(1);
                buttons.Controls.Add(button);
            }
            caption.Controls.Add(buttons);
            if (content != null)
            {
                content.Dock = DockStyle.Fill;
                panel.Controls.Add(content);
            }
            panel.Controls.Add(caption);
            return panel;
        }
    }
}
