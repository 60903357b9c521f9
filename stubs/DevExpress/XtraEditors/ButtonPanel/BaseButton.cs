// Stand-in for DevExpress (commercial UI suite, not served): a button of a button panel or a group's header: its settings are its Properties.
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;

namespace DevExpress.XtraEditors.ButtonPanel
{
    public class BaseButton : IBaseButton
    {
        public BaseButton() { }

        /// <summary>The constructor that the designer writes for panel and header buttons.</summary>
        public BaseButton(string caption, bool isChecked, ImageOptions imageOptions, ButtonStyle style, string toolTip,
            int width, bool enabled, SuperToolTip superTip, bool useCaption, bool isLeft, bool visible, object tag, int groupIndex)
        {
            Properties.Caption = caption;
            Properties.Checked = isChecked;
            if (imageOptions != null) Properties.ImageOptions = imageOptions;
            Properties.Style = style;
            Properties.ToolTip = toolTip;
            Properties.Enabled = enabled;
            Properties.UseCaption = useCaption;
            Properties.Visible = visible;
            Properties.Tag = tag;
            Properties.GroupIndex = groupIndex;
            SuperTip = superTip;
        }

        public BaseButtonProperties Properties { get; } = new BaseButtonProperties();
        public SuperToolTip SuperTip { get; set; }

        public override string ToString()
        {
            return Properties.Caption;
        }
    }
}
