// Stand-in for DevExpress (commercial UI suite, not served): a button in the caption of a dock
// panel or document.
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;

namespace DevExpress.XtraBars.Docking
{
    public class CustomHeaderButton : BaseButton
    {
        public CustomHeaderButton(string caption, bool useCaption, CustomHeaderButtonImageOptions imageOptions, ButtonStyle style,
            string toolTip, int width, bool enabled, object superTip, bool visible, bool isChecked, bool useImage,
            AppearanceObject appearance, object tag, int groupIndex)
            : base(caption, useCaption, imageOptions, style, toolTip, width, enabled, visible, isChecked, useImage, tag, groupIndex)
        {
            if (appearance != null) Appearance.Assign(appearance);
        }
    }
}
