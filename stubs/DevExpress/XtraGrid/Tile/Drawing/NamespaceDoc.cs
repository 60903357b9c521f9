// Stand-in for DevExpress (commercial UI suite, not served): the namespace DevExpress.XtraGrid.Tile.Drawing, which
// src/ names only in its usings; no type of it is used.
namespace DevExpress.XtraGrid.Tile.Drawing
{
    internal static class NamespaceDoc
    {
    }
}
