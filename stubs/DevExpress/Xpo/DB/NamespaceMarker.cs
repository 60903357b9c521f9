// Stand-in for DevExpress (commercial UI suite, not served): the namespace DevExpress.Xpo.DB, which files of the
// program import though they use nothing of it; it has to exist for them to compile.
namespace DevExpress.Xpo.DB
{
    public static class NamespaceMarker
    {
    }
}
