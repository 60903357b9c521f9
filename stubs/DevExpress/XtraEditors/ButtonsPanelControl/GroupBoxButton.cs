// Stand-in for DevExpress (commercial UI suite, not served): a button in a group control's header.
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class GroupBoxButton : BaseButton
    {
        public GroupBoxButton() { }

        public GroupBoxButton(string caption, bool isChecked, ButtonImageOptions imageOptions, ButtonStyle style, string toolTip,
            int width, bool enabled, SuperToolTip superTip, bool useCaption, bool isLeft, bool visible, object tag, int groupIndex)
            : base(caption, isChecked, imageOptions, style, toolTip, width, enabled, superTip, useCaption, isLeft, visible, tag, groupIndex)
        {
        }
    }
}
