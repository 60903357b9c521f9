// Stand-in for DevExpress (commercial UI suite, not served): a button of a button editor (its kind, caption or image, and state). The editor shows one
// WinForms button for each and raises ButtonClick with it.
using System;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        ButtonPredefines kind;
        string caption = "";
        bool enabled = true, visible = true;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind)
        {
            this.kind = kind;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip,
            ToolTipAnchor toolTipAnchor)
            : this(kind, caption, width, enabled, visible, imageOptions, appearance, toolTip, tag, superTip)
        {
            IsLeft = isLeft;
            Shortcut = shortcut ?? KeyShortcut.Empty;
        }

        /// <summary>The constructor that header buttons share.</summary>
        protected EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible,
            ImageOptions imageOptions, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip)
        {
            this.kind = kind;
            this.caption = caption ?? "";
            this.enabled = enabled;
            this.visible = visible;
            Width = width;
            if (imageOptions != null) ImageOptions.Image = imageOptions.Image;
            if (appearance != null) Appearance.Assign(appearance);
            ToolTip = toolTip ?? "";
            Tag = tag;
            SuperTip = superTip;
        }

        /// <summary>Raised when a setting that the editor shows changes.</summary>
        public event EventHandler Changed;

        public ButtonPredefines Kind { get { return kind; } set { kind = value; OnChanged(); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public string ToolTip { get; set; } = "";
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public KeyShortcut Shortcut { get; set; } = KeyShortcut.Empty;
        public EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();
        public SerializableAppearanceObject Appearance { get; } = new SerializableAppearanceObject();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; OnChanged(); } }

        /// <summary>The collection that holds the button.</summary>
        public EditorButtonCollection Collection { get; internal set; }

        /// <summary>The button's place in its collection.</summary>
        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }

        /// <summary>The text the button shows: its caption, else a sign for its kind.</summary>
        public string DisplayText
        {
            get
            {
                // The suite paints a drawn glyph for each button kind, while this stub shows a
                // plain text character for it instead.
                if (caption.Length > 0 || kind == ButtonPredefines.Glyph) return caption;
                switch (kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: return "▼";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Right: return "►";
                    case ButtonPredefines.Left: return "◄";
                    case ButtonPredefines.SpinUp: return "▲";
                    case ButtonPredefines.SpinDown: return "▼";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Search: return "?";
                    default: return "…";
                }
            }
        }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
