// Stand-in for DevExpress (commercial UI suite, not served): the namespace DevExpress.XtraGrid.Views.Base.Handler, which
// src/ names only in its usings; no type of it is used.
namespace DevExpress.XtraGrid.Views.Base.Handler
{
    internal static class NamespaceDoc
    {
    }
}
