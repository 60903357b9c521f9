// Stand-in for DevExpress (commercial UI suite, not served): a control drawing its gauges, each in
// its Bounds.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Win.Gauges.Circular;

namespace DevExpress.XtraGauges.Win
{
    /// <summary>
    /// LayoutPadding, LayoutInterval and ColorScheme are only held here, while DevExpress uses them
    /// to lay out and colour the gauges; every border style but NoBorder draws one silver line.
    /// </summary>
    public class GaugeControl : Control, ISupportInitialize
    {
        public GaugeControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Gauges = new GaugeCollection(() => { if (!Gauges.IsUpdating) Invalidate(); });
        }

        public GaugeCollection Gauges { get; }
        public ColorScheme ColorScheme { get; } = new ColorScheme();
        public BorderStyles BorderStyle { get; set; }
        public int LayoutInterval { get; set; }
        public Thickness LayoutPadding { get; set; }

        /// <summary>Adds a new circular gauge filling the control.</summary>
        public CircularGauge AddCircularGauge()
        {
            CircularGauge gauge = new CircularGauge { Bounds = new Rectangle(Point.Empty, ClientSize), Name = "circularGauge" + (Gauges.Count + 1) };
            Gauges.Add(gauge);
            return gauge;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Gauges.IsUpdating) return;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (IGauge gauge in Gauges) gauge.Draw(e.Graphics);
            if (BorderStyle != BorderStyles.NoBorder) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Silver, ButtonBorderStyle.Solid);
        }

        public void BeginInit() { }

        public void EndInit()
        {
            Invalidate();
        }
    }
}
