// Stand-in for DevExpress (commercial UI suite, not served): the namespace DevExpress.XtraGrid.Views.Layout.Events, which
// src/ names only in its usings; no type of it is used.
namespace DevExpress.XtraGrid.Views.Layout.Events
{
    internal static class NamespaceDoc
    {
    }
}
