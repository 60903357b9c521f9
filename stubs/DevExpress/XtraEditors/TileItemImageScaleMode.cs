// Stand-in for DevExpress (commercial UI suite, not served): how the image of a tile is fitted.
namespace DevExpress.XtraEditors
{
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, ZoomInside, ZoomOutside, Squeeze, StretchHorizontal, StretchVertical }
}
