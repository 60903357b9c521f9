// Stand-in for DevExpress (commercial UI suite, not served): the area where a chart's series are
// drawn.
using System.ComponentModel;

namespace DevExpress.XtraCharts
{
    public abstract class Diagram : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
