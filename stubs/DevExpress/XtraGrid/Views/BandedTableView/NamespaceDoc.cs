// Stand-in for DevExpress (commercial UI suite, not served): the namespace DevExpress.XtraGrid.Views.BandedTableView, which
// src/ names only in its usings; no type of it is used.
namespace DevExpress.XtraGrid.Views.BandedTableView
{
    internal static class NamespaceDoc
    {
    }
}
