// Stand-in for DevExpress (commercial UI suite, not served): the namespace DevExpress.PivotGrid.OLAP, which
// src/ names only in its usings; no type of it is used.
namespace DevExpress.PivotGrid.OLAP
{
    internal static class NamespaceDoc
    {
    }
}
