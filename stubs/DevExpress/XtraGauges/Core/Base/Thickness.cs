// Stand-in for DevExpress (commercial UI suite, not served): the room left around the gauges of a
// gauge control.
namespace DevExpress.XtraGauges.Core.Base
{
    public struct Thickness
    {
        public Thickness(int all)
        {
            All = all;
        }

        public int All { get; }
    }
}
