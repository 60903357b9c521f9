// Stand-in for DevExpress (commercial UI suite, not served): a panel with a caption bar (its Text) and buttons painted in the caption
// (CustomHeaderButtons) that raise CustomButtonClick when clicked. It adds no controls of its own,
// so its Controls hold only what the form puts there.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraEditors
{
    public class GroupControl : PanelControl
    {
        /// <summary>
        /// The caption bar here is always 22 pixels high whatever the caption font, whereas the
        /// suite sizes it to the font and skin.
        /// </summary>
        const int CaptionHeight = 22;
        bool showCaption = true;

        public GroupControl()
        {
            Padding = new Padding(2, CaptionHeight, 2, 2);
            CustomHeaderButtons = new OwnedCollection<IBaseButton>(
                b => { b.Properties.Changed += OnButtonChanged; Invalidate(); },
                b => { b.Properties.Changed -= OnButtonChanged; Invalidate(); });
            AppearanceCaption.Changed += (s, e) => Invalidate();
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public OwnedCollection<IBaseButton> CustomHeaderButtons { get; }
        public GroupElementLocation CustomHeaderButtonsLocation { get; set; }

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; Padding = new Padding(2, value ? CaptionHeight : 2, 2, 2); Invalidate(); }
        }

        public event BaseButtonEventHandler CustomButtonClick;

        void OnButtonChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        Font CaptionFont { get { return AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font; } }

        /// <summary>The visible header buttons and where they are painted.</summary>
        List<KeyValuePair<IBaseButton, Rectangle>> ButtonBounds()
        {
            List<KeyValuePair<IBaseButton, Rectangle>> list = new List<KeyValuePair<IBaseButton, Rectangle>>();
            if (!showCaption) return list;
            List<IBaseButton> shown = new List<IBaseButton>();
            int total = 0;
            foreach (IBaseButton b in CustomHeaderButtons)
                if (b.Properties.Visible) { shown.Add(b); total += ButtonWidth(b) + 2; }
            int x = CustomHeaderButtonsLocation == GroupElementLocation.AfterText
                ? TextRenderer.MeasureText(Text, CaptionFont).Width + 12 : Width - total - 4;
            foreach (IBaseButton b in shown)
            {
                int w = ButtonWidth(b);
                list.Add(new KeyValuePair<IBaseButton, Rectangle>(b, new Rectangle(x, 2, w, CaptionHeight - 4)));
                x += w + 2;
            }
            return list;
        }

        int ButtonWidth(IBaseButton b)
        {
            Image image = ButtonImage(b);
            int w = b.Properties.UseCaption ? TextRenderer.MeasureText(b.Properties.Caption, Font).Width + 8 : 8;
            return image != null ? w + image.Width : Math.Max(w, 20);
        }

        static Image ButtonImage(IBaseButton b)
        {
            return b.Properties.UseImage && b.Properties.ImageOptions != null ? b.Properties.ImageOptions.Image : null;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (KeyValuePair<IBaseButton, Rectangle> b in ButtonBounds())
                if (b.Value.Contains(e.Location) && b.Key.Properties.Enabled)
                {
                    if (b.Key.Properties.Style == ButtonStyle.CheckButton) b.Key.Properties.Checked = !b.Key.Properties.Checked;
                    CustomButtonClick?.Invoke(this, new BaseButtonEventArgs(b.Key));
                    return;
                }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            using (Brush b = new SolidBrush(AppearanceCaption.Options.UseBackColor ? AppearanceCaption.BackColor : SystemColors.ControlLight))
                e.Graphics.FillRectangle(b, 0, 0, Width, CaptionHeight);
            Color fore = AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, new Rectangle(6, 0, Width - 6, CaptionHeight), fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            foreach (KeyValuePair<IBaseButton, Rectangle> b in ButtonBounds())
            {
                PushButtonState state = !b.Key.Properties.Enabled ? PushButtonState.Disabled : b.Key.Properties.Checked ? PushButtonState.Pressed : PushButtonState.Normal;
                ButtonRenderer.DrawButton(e.Graphics, b.Value, b.Key.Properties.UseCaption ? b.Key.Properties.Caption : "", Font, ButtonImage(b.Key), b.Value, false, state);
            }
        }
    }
}
