// Stand-in for DevExpress (commercial UI suite, not served): the namespace DevExpress.XtraGrid.StyleFormatConditions, which
// src/ names only in its usings; no type of it is used.
namespace DevExpress.XtraGrid.StyleFormatConditions
{
    internal static class NamespaceDoc
    {
    }
}
