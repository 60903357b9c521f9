// Stand-in for DevExpress (commercial UI suite, not served): the scale of a circular gauge: an arc
// from StartAngle to EndAngle (degrees, clockwise from the right) carrying MinValue to MaxValue,
// with tick marks and their values.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    /// <summary>
    /// Drawing ignores RadiusY, tick ShapeType and TextOrientation here: ticks are plain lines on a
    /// circle of RadiusX, while DevExpress draws the chosen shapes along an elliptical arc.
    /// </summary>
    public class ArcScaleComponent : ISupportInitialize
    {
        public string Name { get; set; }
        public PointF2D Center { get; set; } = new PointF2D(125, 125);
        public float RadiusX { get; set; } = 107;
        public float RadiusY { get; set; } = 107;
        public float StartAngle { get; set; } = -240;
        public float EndAngle { get; set; } = 60;
        public float MinValue { get; set; }
        public float MaxValue { get; set; } = 100;
        public float Value { get; set; }
        public int MajorTickCount { get; set; } = 11;
        public int MinorTickCount { get; set; } = 4;
        public TickmarkOptions MajorTickmark { get; } = new TickmarkOptions();
        public TickmarkOptions MinorTickmark { get; } = new TickmarkOptions();
        public BaseShapeAppearance AppearanceMajorTickmark { get; } = new BaseShapeAppearance();
        public BaseShapeAppearance AppearanceMinorTickmark { get; } = new BaseShapeAppearance();
        public BaseTextAppearance AppearanceTickmarkText { get; } = new BaseTextAppearance();

        /// <summary>The angle of a value on the arc.</summary>
        public float AngleOf(float value)
        {
            float span = MaxValue - MinValue;
            float share = span == 0 ? 0 : Math.Max(0, Math.Min(1, (value - MinValue) / span));
            return StartAngle + share * (EndAngle - StartAngle);
        }

        /// <summary>Draws the tick marks and their values.</summary>
        public void Draw(Graphics g, PointF origin, float scale)
        {
            if (MajorTickCount < 2) return;
            PointF center = new PointF(origin.X + Center.X * scale, origin.Y + Center.Y * scale);
            float radius = RadiusX * scale;
            Color tick = AppearanceMajorTickmark.ContentBrush != null ? AppearanceMajorTickmark.ContentBrush.Color : Color.DimGray;
            Color minor = AppearanceMinorTickmark.ContentBrush != null ? AppearanceMinorTickmark.ContentBrush.Color : Color.Gray;
            using (Pen majorPen = new Pen(tick, 2f))
            using (Pen minorPen = new Pen(minor, 1f))
            using (Brush text = new SolidBrush(AppearanceTickmarkText.TextBrush != null ? AppearanceTickmarkText.TextBrush.Color : Color.Black))
            using (StringFormat centered = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (int i = 0; i < MajorTickCount; i++)
                {
                    float value = MinValue + (MaxValue - MinValue) * i / (MajorTickCount - 1);
                    DrawTick(g, majorPen, center, radius + MajorTickmark.ShapeOffset * scale, 8 * scale, AngleOf(value));
                    if (MajorTickmark.ShowText)
                    {
                        PointF at = OnCircle(center, radius + (MajorTickmark.ShapeOffset - 16) * scale, AngleOf(value));
                        // Tick values are written at the font's own size however far the gauge is
                        // scaled, whereas DevExpress scales them with the gauge.
                        g.DrawString(string.Format(MajorTickmark.FormatString, value), AppearanceTickmarkText.Font, text, at, centered);
                    }
                    for (int j = 1; j <= MinorTickCount && i < MajorTickCount - 1; j++)
                    {
                        float minorValue = value + (MaxValue - MinValue) / (MajorTickCount - 1) * j / (MinorTickCount + 1);
                        DrawTick(g, minorPen, center, radius + MinorTickmark.ShapeOffset * scale, 4 * scale, AngleOf(minorValue));
                    }
                }
            }
        }

        static void DrawTick(Graphics g, Pen pen, PointF center, float radius, float length, float angle)
        {
            g.DrawLine(pen, OnCircle(center, radius, angle), OnCircle(center, radius - length, angle));
        }

        internal static PointF OnCircle(PointF center, float radius, float angle)
        {
            double a = angle * Math.PI / 180;
            return new PointF(center.X + (float)Math.Cos(a) * radius, center.Y + (float)Math.Sin(a) * radius);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
