// Stand-in for DevExpress (commercial UI suite, not served): the parts of an editor a point can fall on.
namespace DevExpress.XtraEditors.ViewInfo
{
    public enum EditHitTest { None, MaskBox, Button, Image, Glyph }
}
