// Stand-in for DevExpress (commercial UI suite, not served): which gauge parts a colour scheme
// colours.
using System;

namespace DevExpress.XtraGauges.Core.Base
{
    [Flags]
    public enum TargetElement { None = 0, RangeBar = 1, Indicator = 2, RangeAndIndicatorColoring = 3, Label = 4 }
}
