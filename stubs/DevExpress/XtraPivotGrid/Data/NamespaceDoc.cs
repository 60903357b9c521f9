// Stand-in for DevExpress (commercial UI suite, not served): the namespace DevExpress.XtraPivotGrid.Data, which
// src/ names only in its usings; no type of it is used.
namespace DevExpress.XtraPivotGrid.Data
{
    internal static class NamespaceDoc
    {
    }
}
