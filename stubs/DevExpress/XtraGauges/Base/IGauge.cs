// Stand-in for DevExpress (commercial UI suite, not served): a gauge of a gauge control, drawn in
// its Bounds.
using System.Drawing;

namespace DevExpress.XtraGauges.Base
{
    public interface IGauge
    {
        string Name { get; set; }
        Rectangle Bounds { get; set; }

        /// <summary>Draws the gauge in its bounds.</summary>
        void Draw(Graphics g);
    }
}
