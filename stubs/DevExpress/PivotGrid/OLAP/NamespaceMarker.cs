// Stand-in for DevExpress (commercial UI suite, not served): the namespace DevExpress.PivotGrid.OLAP, which files of the
// program import though they use nothing of it; it has to exist for them to compile.
namespace DevExpress.PivotGrid.OLAP
{
    public static class NamespaceMarker
    {
    }
}
