// Stand-in for DevExpress (commercial UI suite, not served): an item of a layout control: a place (Location and Size inside its group) that holds
// a control with a caption beside it, an empty space, or a group of items.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        string text = "";
        bool textVisible = true;
        LayoutVisibility visibility;
        System.Windows.Forms.Control control;

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public object Tag { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        /// <summary>The item's width; in a group it takes no more than the group's items span to its right.</summary>
        public int Width { get { return Size.Width; } set { Size = new Size(System.Math.Min(value, Room()), Size.Height); } }
        public int Height { get { return Size.Height; } set { Size = new Size(Size.Width, value); } }
        public bool AllowHotTrack { get; set; } = true;
        public Utils.Padding Spacing { get; set; }
        public Utils.Padding Padding { get; set; }
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();

        /// <summary>The group that holds the item.</summary>
        public LayoutControlGroup Parent { get; internal set; }

        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public bool TextVisible { get { return textVisible; } set { textVisible = value; Changed(); } }
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Changed(); } }

        /// <summary>The control the item lays out (none for groups and empty space).</summary>
        public System.Windows.Forms.Control Control { get { return control; } set { control = value; Changed(); } }

        /// <summary>The width from the item's left edge to the right edge of its group's items.</summary>
        int Room()
        {
            if (Parent == null || Parent.Items.Count == 0) return int.MaxValue;
            int right = 0;
            foreach (BaseLayoutItem item in Parent.Items) right = System.Math.Max(right, item.Location.X + item.Size.Width);
            return System.Math.Max(Size.Width, right - Location.X);
        }

        /// <summary>Whether the item shows at run time.</summary>
        public bool IsVisible
        {
            get { return visibility != LayoutVisibility.Never && visibility != LayoutVisibility.OnlyInCustomization && (Parent == null || Parent.IsVisible); }
        }

        /// <summary>The layout control the item belongs to.</summary>
        public virtual LayoutControl Owner { get { return Parent == null ? null : Parent.Owner; } }

        /// <summary>Lays the layout control out again after a change.</summary>
        internal void Changed()
        {
            LayoutControl owner = Owner;
            if (owner != null) owner.PerformLayout();
        }

        public void BeginInit() { }
        public void EndInit() { Changed(); }
    }
}
