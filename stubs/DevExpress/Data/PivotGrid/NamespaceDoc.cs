// Stand-in for DevExpress (commercial UI suite, not served): the namespace DevExpress.Data.PivotGrid, which
// src/ names only in its usings; no type of it is used.
namespace DevExpress.Data.PivotGrid
{
    internal static class NamespaceDoc
    {
    }
}
