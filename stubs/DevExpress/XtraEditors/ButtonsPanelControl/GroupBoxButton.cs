// Stand-in for DevExpress (commercial UI suite, not served): a button in a group control's header.
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class GroupBoxButton : BaseButton
    {
        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, ButtonStyle style, string toolTip,
            int width, bool enabled, SuperToolTip superTip, bool visible, bool isChecked, bool useImage, object tag, int groupIndex)
            : base(caption, useCaption, imageOptions, style, toolTip, width, enabled, visible, isChecked, useImage, tag, groupIndex)
        {
            SuperTip = superTip;
        }

        public SuperToolTip SuperTip { get; set; }
    }
}
