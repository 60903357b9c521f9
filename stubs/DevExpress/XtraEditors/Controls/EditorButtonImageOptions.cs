// Stand-in for DevExpress (commercial UI suite, not served): the image of an editor button.
namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonImageOptions : DevExpress.Utils.ImageOptions
    {
    }
}
