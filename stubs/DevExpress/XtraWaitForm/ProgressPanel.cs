// Stand-in for DevExpress (commercial UI suite, not served): a "please wait" panel: a running marquee bar with a caption and a description.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : XtraEditors.BaseControl
    {
        readonly ProgressBar bar = new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Left, Width = 40 };
        string caption = "", description = "";

        public ProgressPanel()
        {
            Controls.Add(bar);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        protected override Size DefaultSize { get { return new Size(246, 66); } }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Stored but never read in this stub, unlike DevExpress, where it sets the thickness of
        /// the animated bar element.
        /// </summary>
        public int BarAnimationElementThickness { get; set; }
        /// <summary>
        /// Ignored here, because OnPaint always left-aligns the text beside the bar; in DevExpress
        /// it positions the panel's content.
        /// </summary>
        public ContentAlignment ContentAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public bool ShowCaption { get; set; } = true;
        public bool ShowDescription { get; set; } = true;
        public string Caption { get { return caption; } set { caption = value ?? ""; Invalidate(); } }
        public string Description { get { return description; } set { description = value ?? ""; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = (ShowCaption ? caption : "") + (ShowCaption && ShowDescription ? "\n" : "") + (ShowDescription ? description : "");
            Rectangle r = new Rectangle(bar.Right + 8, 0, Math.Max(0, Width - bar.Right - 8), Height);
            TextRenderer.DrawText(e.Graphics, text, Font, r, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.WordBreak);
        }
    }
}
