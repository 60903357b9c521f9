// Stand-in for DevExpress (commercial UI suite, not served): the namespace DevExpress.XtraEditors.Popup, which files of the
// program import though they use nothing of it; it has to exist for them to compile.
namespace DevExpress.XtraEditors.Popup
{
    public static class NamespaceMarker
    {
    }
}
