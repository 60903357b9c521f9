// Stand-in for DevExpress (commercial UI suite, not served): the namespace DevExpress.XtraEditors.ListControlConvertor, which files of the
// program import though they use nothing of it; it has to exist for them to compile.
namespace DevExpress.XtraEditors.ListControlConvertor
{
    public static class NamespaceMarker
    {
    }
}
