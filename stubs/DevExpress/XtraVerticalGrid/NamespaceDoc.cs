// Stand-in for DevExpress (commercial UI suite, not served): src/ imports this namespace but uses
// none of its types; this empty class gives the namespace its place.
namespace DevExpress.XtraVerticalGrid
{
    public static class NamespaceDoc
    {
    }
}
