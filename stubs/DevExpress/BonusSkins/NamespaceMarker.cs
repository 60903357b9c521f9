// Stand-in for DevExpress (commercial UI suite, not served): the namespace DevExpress.BonusSkins, which files of the
// program import though they use nothing of it; it has to exist for them to compile.
namespace DevExpress.BonusSkins
{
    public static class NamespaceMarker
    {
    }
}
