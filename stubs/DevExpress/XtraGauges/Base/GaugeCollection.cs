// Stand-in for DevExpress (commercial UI suite, not served): the gauges of a gauge control. Between
// BeginUpdate and EndUpdate the control is not redrawn.
using System;

namespace DevExpress.XtraGauges.Base
{
    public class GaugeCollection : OwnedCollection<IGauge>
    {
        readonly Action changed;
        int updating;

        public GaugeCollection(Action changed) : base(g => changed(), g => changed())
        {
            this.changed = changed;
        }

        public bool IsUpdating { get { return updating > 0; } }

        public void BeginUpdate()
        {
            updating++;
        }

        public void EndUpdate()
        {
            if (updating > 0) updating--;
            changed();
        }
    }
}
