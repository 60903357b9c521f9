// Stand-in for DevExpress (commercial UI suite, not served): a bar along a circular gauge's arc,
// from the anchor value to the scale's value, between StartOffset from the centre and EndOffset
// inside the arc.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraGauges.Core.Drawing;

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    public class ArcScaleRangeBarComponent : ISupportInitialize
    {
        public string Name { get; set; }
        public ArcScaleComponent ArcScale { get; set; }
        public float AnchorValue { get; set; }
        public bool RoundedCaps { get; set; }
        public bool ShowBackground { get; set; }
        public float StartOffset { get; set; }
        public float EndOffset { get; set; }
        public float? StartAngle { get; set; }
        public float? EndAngle { get; set; }
        public int ZOrder { get; set; }
        public BaseShapeAppearance AppearanceRangeBar { get; } = new BaseShapeAppearance();

        /// <summary>Draws the bar's background ring and the bar up to the scale's value.</summary>
        public void Draw(Graphics g, PointF origin, float scale)
        {
            if (ArcScale == null) return;
            PointF center = new PointF(origin.X + ArcScale.Center.X * scale, origin.Y + ArcScale.Center.Y * scale);
            float outer = (ArcScale.RadiusX - EndOffset) * scale, inner = StartOffset * scale;
            float width = Math.Max(1f, outer - inner), middle = (outer + inner) / 2;
            RectangleF box = new RectangleF(center.X - middle, center.Y - middle, middle * 2, middle * 2);
            if (box.Width <= 0) return;
            float from = StartAngle ?? ArcScale.StartAngle, to = EndAngle ?? ArcScale.EndAngle;
            if (ShowBackground)
                using (Pen back = new Pen(Color.FromArgb(235, 238, 245), width)) g.DrawArc(back, box, from, to - from);
            float start = ArcScale.AngleOf(AnchorValue), end = ArcScale.AngleOf(ArcScale.Value);
            if (Math.Abs(end - start) < 0.01f) return;
            Color color = AppearanceRangeBar.ContentBrush != null ? AppearanceRangeBar.ContentBrush.Color : Color.FromArgb(64, 158, 255);
            using (Pen bar = new Pen(color, width))
            {
                if (RoundedCaps) bar.StartCap = bar.EndCap = LineCap.Round;
                g.DrawArc(bar, box, start, end - start);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
