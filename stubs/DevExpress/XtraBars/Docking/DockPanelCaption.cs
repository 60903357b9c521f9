// Stand-in for DevExpress (commercial UI suite, not served): the caption strip of a dock panel.
// It draws the panel's text, upright along the edge while an auto-hidden panel is folded away.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanelCaption : Control
    {
        public DockPanelCaption()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = SystemColors.ActiveCaption;
            ForeColor = SystemColors.ActiveCaptionText;
            Height = 22;
        }

        /// <summary>Whether the text runs down the strip instead of across it.</summary>
        public bool Upright { get; set; }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush brush = new SolidBrush(ForeColor))
            using (StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            {
                if (!Upright)
                {
                    e.Graphics.DrawString(Text, Font, brush, new RectangleF(3, 3, Width - 6, Height - 6), format);
                    return;
                }
                // Upright text is drawn turned a quarter round, reading downwards.
                e.Graphics.TranslateTransform(Width, 0);
                e.Graphics.RotateTransform(90);
                e.Graphics.DrawString(Text, Font, brush, new RectangleF(3, 3, Height - 6, Width - 6), format);
                e.Graphics.ResetTransform();
            }
        }
    }
}
