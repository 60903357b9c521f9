// Stand-in for DevExpress (commercial UI suite, not served): a layout control. It places the
// controls of its items where the designer put them (each item's Location and Size inside its
// group), stretched across the control's width (scrolling down what does not fit), with each item's caption painted beside its
// control; groups get a border and caption. Hidden items hide their controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Customization;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Setting Root links the group back to this control, and setting Root, EndInit and scrolling
    /// all start a new layout. Each layout clears the caption and border lists, then Arrange walks
    /// the groups recursively; nothing is placed when Root is null or its width is not positive. A
    /// group's side margin is half the gap between its designed width and its items' extent: a
    /// width of 200 with items reaching 180 gives 10. Item X positions and widths scale to the
    /// available width, while Y positions and heights keep their designed values. Place hides the
    /// controls of invisible items and shows again only those it hid itself, then carves the
    /// caption space from the top or left of each item. Painting only draws what the last layout
    /// collected.
    /// </summary>
    public class LayoutControl : ContainerControl, ISupportInitialize, IStyleController
    {
        const int CaptionHeight = 21;
        LayoutControlGroup root;
        readonly List<KeyValuePair<BaseLayoutItem, Rectangle>> captions = new List<KeyValuePair<BaseLayoutItem, Rectangle>>();
        readonly List<KeyValuePair<LayoutControlGroup, Rectangle>> borders = new List<KeyValuePair<LayoutControlGroup, Rectangle>>();
        readonly HashSet<Control> hidden = new HashSet<Control>();

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            AutoScroll = true;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                if (root != null) root.RootOwner = null;
                root = value;
                if (root != null) root.RootOwner = this;
                PerformLayout();
            }
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public bool AllowCustomization { get; set; }

        /// <summary>The item that holds a control, or null.</summary>
        public LayoutControlItem GetItemByControl(Control control)
        {
            return root == null ? null : Find(root, control);
        }

        static LayoutControlItem Find(LayoutControlGroup group, Control control)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                if (item.Control == control && item is LayoutControlItem) return (LayoutControlItem)item;
                LayoutControlGroup inner = item as LayoutControlGroup;
                LayoutControlItem found = inner == null ? null : Find(inner, control);
                if (found != null) return found;
            }
            return null;
        }

        public void BeginInit() { }

        public void EndInit()
        {
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            captions.Clear();
            borders.Clear();
            if (root == null || root.Size.Width <= 0) return;
            AutoScrollMinSize = new Size(0, root.Size.Height);
            Arrange(root, new Rectangle(0, AutoScrollPosition.Y, Math.Max(ClientSize.Width, 1), root.Size.Height));
            Invalidate();
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            PerformLayout();
        }

        /// <summary>Places a group's items in its bounds: the group's chrome (border, caption,
        /// indents) is what its designed size leaves around its items; widths stretch with the bounds.</summary>
        void Arrange(LayoutControlGroup group, Rectangle bounds)
        {
            int contentW = 0, contentH = 0;
            foreach (BaseLayoutItem item in group.Items)
            {
                contentW = Math.Max(contentW, item.Location.X + item.Size.Width);
                contentH = Math.Max(contentH, item.Location.Y + item.Size.Height);
            }
            int side = Math.Max(0, (group.Size.Width - contentW) / 2);
            bool framed = group != root && group.GroupBordersVisible;
            int top = framed && group.TextVisible ? Math.Max(0, group.Size.Height - contentH - side) : side;
            if (framed && group.IsVisible)
            {
                borders.Add(new KeyValuePair<LayoutControlGroup, Rectangle>(group, bounds));
                if (group.TextVisible) captions.Add(new KeyValuePair<BaseLayoutItem, Rectangle>(group, new Rectangle(bounds.X + 6, bounds.Y, bounds.Width - 12, Math.Min(CaptionHeight, top))));
            }
            Rectangle content = new Rectangle(bounds.X + side, bounds.Y + top, Math.Max(0, bounds.Width - 2 * side), contentH);
            double scale = contentW > 0 ? (double)content.Width / contentW : 1;
            foreach (BaseLayoutItem item in group.Items)
            {
                int x = content.X + (int)Math.Round(item.Location.X * scale);
                int right = content.X + (int)Math.Round((item.Location.X + item.Size.Width) * scale);
                Rectangle r = new Rectangle(x, content.Y + item.Location.Y, right - x, item.Size.Height);
                LayoutControlGroup inner = item as LayoutControlGroup;
                if (inner != null) Arrange(inner, r);
                else Place(item, r);
            }
        }

        void Place(BaseLayoutItem item, Rectangle r)
        {
            Control control = item.Control;
            if (control == null) return;
            if (!item.IsVisible)
            {
                if (control.Visible) { control.Visible = false; hidden.Add(control); }
                return;
            }
            if (hidden.Remove(control)) control.Visible = true;
            r.Inflate(-2, -2);
            if (item.TextVisible)
            {
                Font font = item.AppearanceItemCaption.Options.UseFont ? item.AppearanceItemCaption.Font : Font;
                Size text = item.TextAlignMode == TextAlignModeItem.AutoSize || item.TextSize.Width <= 0
                    ? TextRenderer.MeasureText(item.Text, font) : item.TextSize;
                if (item.TextLocation == Locations.Top)
                {
                    captions.Add(new KeyValuePair<BaseLayoutItem, Rectangle>(item, new Rectangle(r.X, r.Y, r.Width, text.Height)));
                    r = new Rectangle(r.X, r.Y + text.Height + item.TextToControlDistance, r.Width, Math.Max(0, r.Height - text.Height - item.TextToControlDistance));
                }
                else
                {
                    captions.Add(new KeyValuePair<BaseLayoutItem, Rectangle>(item, new Rectangle(r.X, r.Y, text.Width, r.Height)));
                    r = new Rectangle(r.X + text.Width + item.TextToControlDistance, r.Y, Math.Max(0, r.Width - text.Width - item.TextToControlDistance), r.Height);
                }
            }
            control.Bounds = r;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (KeyValuePair<LayoutControlGroup, Rectangle> b in borders)
                e.Graphics.DrawRectangle(SystemPens.ControlDark, b.Value.X, b.Value.Y, b.Value.Width - 1, b.Value.Height - 1);
            foreach (KeyValuePair<BaseLayoutItem, Rectangle> c in captions)
            {
                AppearanceObject a = c.Key.AppearanceItemCaption;
                Font font = a.Options.UseFont ? a.Font : Font;
                Color fore = a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : ForeColor;
                TextRenderer.DrawText(e.Graphics, c.Key.Text, font, c.Value, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
