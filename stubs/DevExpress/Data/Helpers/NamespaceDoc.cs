// Stand-in for DevExpress (commercial UI suite, not served): the namespace DevExpress.Data.Helpers, which
// src/ names only in its usings; no type of it is used.
namespace DevExpress.Data.Helpers
{
    internal static class NamespaceDoc
    {
    }
}
