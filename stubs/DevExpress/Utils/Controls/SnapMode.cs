// Stand-in for DevExpress (commercial UI suite, not served): what a customization form snaps to.
namespace DevExpress.Utils.Controls
{
    public enum SnapMode { None, OwnerControl, OwnerForm, All }
}
