// Stand-in for DevExpress (commercial UI suite, not served): a button of a button panel or of a
// header. It makes the WinForms button that shows it (a toggle for a check button) and keeps that
// in step with its properties.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking2010
{
    public class BaseButton : IButton
    {
        public BaseButton(string caption, bool useCaption, BaseButtonImageOptions imageOptions, ButtonStyle style,
            string toolTip, int width, bool enabled, bool visible, bool isChecked, bool useImage, object tag, int groupIndex)
        {
            Properties = new ButtonProperties(imageOptions)
            {
                Caption = caption,
                UseCaption = useCaption,
                Style = style,
                ToolTip = toolTip,
                Width = width,
                Enabled = enabled,
                Visible = visible,
                Checked = isChecked,
                UseImage = useImage,
                Tag = tag,
                GroupIndex = groupIndex
            };
        }

        public ButtonProperties Properties { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string Caption { get { return Properties.Caption; } set { Properties.Caption = value; } }

        /// <summary>A WinForms button showing this button. A click toggles a check button, then calls
        /// clicked.</summary>
        public virtual Control CreateControl(Action<BaseButton> clicked)
        {
            ButtonBase control;
            if (Properties.Style == ButtonStyle.CheckButton) control = new CheckBox { Appearance = System.Windows.Forms.Appearance.Button, AutoCheck = false };
            else control = new Button();
            control.AutoSize = true;
            control.FlatStyle = FlatStyle.Flat;
            control.FlatAppearance.BorderSize = 0;
            control.TextImageRelation = TextImageRelation.ImageAboveText;
            ToolTip tip = new ToolTip();
            control.Disposed += (s, e) => tip.Dispose();
            EventHandler show = (s, e) =>
            {
                control.Text = Properties.UseCaption ? Properties.Caption : "";
                control.Image = Properties.UseImage ? Properties.ImageOptions.Image : null;
                control.Enabled = Properties.Enabled;
                control.Visible = Properties.Visible;
                if (Appearance.Options.UseForeColor) control.ForeColor = Appearance.ForeColor;
                if (Appearance.Options.UseFont) control.Font = Appearance.Font;
                if (Properties.Width > 0) { control.AutoSize = false; control.Width = Properties.Width; }
                if (control is CheckBox) ((CheckBox)control).Checked = Properties.Checked;
                tip.SetToolTip(control, Properties.ToolTip);
            };
            show(null, EventArgs.Empty);
            Properties.Changed += show;
            Appearance.Changed += show;
            control.Disposed += (s, e) => { Properties.Changed -= show; Appearance.Changed -= show; };
            control.Click += (s, e) =>
            {
                // Only this button's Checked flips and GroupIndex is ignored, whereas DevExpress
                // unchecks the other check buttons that share the group index.
                if (Properties.Style == ButtonStyle.CheckButton) Properties.Checked = !Properties.Checked;
                clicked(this);
            };
            return control;
        }
    }
}
