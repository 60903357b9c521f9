// Stand-in for DevExpress (commercial UI suite, not served): the namespace DevExpress.XtraGauges.Win.Gauges.Bullet, which files of the
// program import though they use nothing of it; it has to exist for them to compile.
namespace DevExpress.XtraGauges.Win.Gauges.Bullet
{
    public static class NamespaceMarker
    {
    }
}
