// Stand-in for DevExpress (commercial UI suite, not served): handles the check of a value a container's editor is
// about to post.
namespace DevExpress.XtraEditors.Controls
{
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}
