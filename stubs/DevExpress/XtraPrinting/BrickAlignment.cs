// Stand-in for DevExpress (commercial UI suite, not served): how a printed text lines up in its
// band.
namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment { None, Near, Center, Far }
}
