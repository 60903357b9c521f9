// Stand-in for DevExpress (commercial UI suite, not served): the image of a group's header button.
namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions : DevExpress.XtraBars.Docking2010.BaseButtonImageOptions
    {
    }
}
