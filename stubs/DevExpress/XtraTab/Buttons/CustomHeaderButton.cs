// Stand-in for DevExpress (commercial UI suite, not served): a button in a tab control's header, beside the page tabs.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab.Buttons
{
    public class CustomHeaderButton : EditorButton
    {
        public CustomHeaderButton() : base(ButtonPredefines.Glyph) { }

        public CustomHeaderButton(ButtonPredefines kind) : base(kind) { }

        public CustomHeaderButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible,
            EditorButtonImageOptions imageOptions, SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip)
            : base(kind, caption, width, enabled, visible, imageOptions, appearance, toolTip, tag, superTip)
        {
        }
    }
}
