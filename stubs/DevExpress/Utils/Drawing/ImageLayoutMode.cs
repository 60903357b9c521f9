// Stand-in for DevExpress (commercial UI suite, not served): how an image is fitted into its place.
namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode { Default, Stretch, ZoomInside, ZoomOutside, Squeeze, MiddleCenter, TopLeft }
}
