// Stand-in for DevExpress (commercial UI suite, not served): the part of an editor under a point.
namespace DevExpress.XtraEditors.ViewInfo
{
    public class EditHitInfo
    {
        public EditHitInfo(EditHitTest hitTest, object hitObject)
        {
            HitTest = hitTest;
            HitObject = hitObject;
        }

        public EditHitTest HitTest { get; }

        /// <summary>The inner control under the point, if any.</summary>
        public object HitObject { get; }
    }
}
