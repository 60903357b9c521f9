// Stand-in for DevExpress (commercial UI suite, not served): the namespace DevExpress.XtraGrid.Views.Layout.Drawing, which
// src/ names only in its usings; no type of it is used.
namespace DevExpress.XtraGrid.Views.Layout.Drawing
{
    internal static class NamespaceDoc
    {
    }
}
