// Stand-in for DevExpress (commercial UI suite, not served): a round gauge: its scales, range bars
// and labels drawn in a 250 x 250 model space fitted into its Bounds.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Win.Base;

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    public class CircularGauge : IGauge, ISupportInitialize
    {
        const float ModelSize = 250f;

        public string Name { get; set; }
        public Rectangle Bounds { get; set; }
        public DefaultBoolean AutoSize { get; set; }
        public OwnedCollection<ArcScaleComponent> Scales { get; } = new OwnedCollection<ArcScaleComponent>();
        public OwnedCollection<ArcScaleRangeBarComponent> RangeBars { get; } = new OwnedCollection<ArcScaleRangeBarComponent>();
        public OwnedCollection<LabelComponent> Labels { get; } = new OwnedCollection<LabelComponent>();

        public ArcScaleComponent AddScale()
        {
            ArcScaleComponent scale = new ArcScaleComponent { Name = "scale" + (Scales.Count + 1) };
            Scales.Add(scale);
            return scale;
        }

        public ArcScaleRangeBarComponent AddRangeBar()
        {
            ArcScaleRangeBarComponent bar = new ArcScaleRangeBarComponent { ArcScale = Scales.FirstOrDefault() };
            RangeBars.Add(bar);
            return bar;
        }

        public void Draw(Graphics g)
        {
            float scale = Math.Min(Bounds.Width, Bounds.Height) / ModelSize;
            if (scale <= 0) return;
            PointF origin = new PointF(Bounds.Left + (Bounds.Width - ModelSize * scale) / 2, Bounds.Top + (Bounds.Height - ModelSize * scale) / 2);
            foreach (ArcScaleRangeBarComponent bar in RangeBars.OrderByDescending(b => b.ZOrder)) bar.Draw(g, origin, scale);
            foreach (ArcScaleComponent arc in Scales) arc.Draw(g, origin, scale);
            foreach (LabelComponent label in Labels.OrderByDescending(l => l.ZOrder)) label.Draw(g, origin, scale);
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so changes made between them show at
        /// once; DevExpress holds back the gauge's updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
