// Stand-in for DevExpress (commercial UI suite, not served): a "please wait" panel: a turning
// wheel beside its caption (Text) and description.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Control
    {
        readonly Timer timer = new Timer { Interval = 100 };
        string description = "";
        int step;

        public ProgressPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Text = "Please Wait";
            timer.Tick += (s, e) => { step = (step + 1) % 12; Invalidate(); };
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; };
            Size = new Size(246, 66);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ShowCaption { get; set; } = true;
        public bool ShowDescription { get; set; } = true;
        public ContentAlignment ContentAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public int BarAnimationElementThickness { get; set; } = 2;
        public string Caption { get { return Text; } set { Text = value; } }

        public string Description
        {
            get { return description; }
            set { description = value ?? ""; Invalidate(); }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            timer.Enabled = Visible;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int size = Math.Min(32, Height - 8);
            Rectangle wheel = new Rectangle(8, (Height - size) / 2, size, size);
            for (int i = 0; i < 12; i++)
                using (Pen pen = new Pen(Color.FromArgb(40 + (i + 12 - step) % 12 * 18, ForeColor), Math.Max(1, BarAnimationElementThickness)))
                {
                    double a = i * Math.PI / 6;
                    float cx = wheel.Left + size / 2f, cy = wheel.Top + size / 2f;
                    g.DrawLine(pen, cx + (float)Math.Cos(a) * size / 4, cy + (float)Math.Sin(a) * size / 4, cx + (float)Math.Cos(a) * size / 2, cy + (float)Math.Sin(a) * size / 2);
                }
            string text = (ShowCaption ? Text : "") + (ShowCaption && ShowDescription && description.Length > 0 ? "\n" : "") + (ShowDescription ? description : "");
            using (Brush brush = new SolidBrush(ForeColor))
            using (StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center })
                g.DrawString(text, Font, brush, new RectangleF(wheel.Right + 8, 0, Width - wheel.Right - 8, Height), format);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
