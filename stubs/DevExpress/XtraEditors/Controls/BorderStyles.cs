// Stand-in for DevExpress (commercial UI suite, not served): the border styles of the editors and
// bar items.
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
}
