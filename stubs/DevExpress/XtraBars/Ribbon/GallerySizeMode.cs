// Stand-in for DevExpress (commercial UI suite, not served): how a gallery sizes itself to its items.
namespace DevExpress.XtraBars.Ribbon
{
    public enum GallerySizeMode { Default, None, Vertical, Both }
}
