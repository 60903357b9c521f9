// Stand-in for DevExpress (commercial UI suite, not served): the colour a gauge control gives its
// gauges' parts; held.
using System.Drawing;
using DevExpress.XtraGauges.Core.Base;

namespace DevExpress.XtraGauges.Win
{
    public class ColorScheme
    {
        public TargetElement TargetElements { get; set; }
        public Color Color { get; set; } = Color.Empty;
    }
}
