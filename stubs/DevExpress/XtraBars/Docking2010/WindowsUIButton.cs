// Stand-in for DevExpress (commercial UI suite, not served): a button of a button panel.
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking2010
{
    public class WindowsUIButton : BaseButton
    {
        public WindowsUIButton()
            : this("", true, new WindowsUIButtonImageOptions(), ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false)
        {
        }

        /// <summary>
        /// superTip and isLeft are dropped here; DevExpress shows superTip as the button's hint.
        /// </summary>
        public WindowsUIButton(string caption, bool useCaption, WindowsUIButtonImageOptions imageOptions, ButtonStyle style,
            string toolTip, int width, bool enabled, object superTip, bool visible, bool isChecked, bool useImage,
            object tag, int groupIndex, bool isLeft)
            : base(caption, useCaption, imageOptions, style, toolTip, width, enabled, visible, isChecked, useImage, tag, groupIndex)
        {
        }
    }
}
