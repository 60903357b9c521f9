// Stand-in for DevExpress (commercial UI suite, not served): the namespace DevExpress.XtraBars.Docking2010.Customization, which files of the
// program import though they use nothing of it; it has to exist for them to compile.
namespace DevExpress.XtraBars.Docking2010.Customization
{
    public static class NamespaceMarker
    {
    }
}
