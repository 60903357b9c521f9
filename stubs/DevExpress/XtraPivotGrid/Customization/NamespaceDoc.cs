// Stand-in for DevExpress (commercial UI suite, not served): the namespace DevExpress.XtraPivotGrid.Customization, which
// src/ names only in its usings; no type of it is used.
namespace DevExpress.XtraPivotGrid.Customization
{
    internal static class NamespaceDoc
    {
    }
}
