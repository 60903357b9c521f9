// Stand-in for DevExpress (commercial UI suite, not served): the namespace DevExpress.XtraGrid.Menu, which
// src/ names only in its usings; no type of it is used.
namespace DevExpress.XtraGrid.Menu
{
    internal static class NamespaceDoc
    {
    }
}
