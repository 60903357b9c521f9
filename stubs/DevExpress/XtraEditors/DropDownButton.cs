// Stand-in for DevExpress (commercial UI suite, not served): a push button that can carry a drop-down menu.
namespace DevExpress.XtraEditors
{
    public class DropDownButton : SimpleButton
    {
    }
}
