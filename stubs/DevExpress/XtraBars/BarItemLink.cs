// Stand-in for DevExpress (commercial UI suite, not served): one place where a bar item is shown,
// on a bar or in a submenu. It makes the WinForms strip item that shows the item (a menu item in
// a menu, a button on a bar) and keeps it in step with the item.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItemLink
    {
        readonly List<ToolStripItem> shown = new List<ToolStripItem>();
        readonly Dictionary<ToolStripItem, ToolStripSeparator> separators = new Dictionary<ToolStripItem, ToolStripSeparator>();
        bool visible = true;

        public BarItemLink(BarItem item)
        {
            Item = item;
            item.Links.Add(this);
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public int Width { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public BarItemPaintStyle UserPaintStyle { get; set; }
        public string Caption { get { return Item.Caption; } }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Update(); }
        }

        public BarItemPaintStyle PaintStyle
        {
            get { return (UserDefine & BarLinkUserDefines.PaintStyle) != 0 ? UserPaintStyle : Item.PaintStyle; }
        }

        /// <summary>Adds the strip item showing this link (after a separator if it begins a group).</summary>
        internal void AddTo(ToolStripItemCollection items, bool inMenu)
        {
            ToolStripItem t = inMenu ? CreateMenuItem() : CreateBarItem();
            if (BeginGroup && items.Count > 0)
            {
                ToolStripSeparator sep = new ToolStripSeparator();
                items.Add(sep);
                separators[t] = sep;
            }
            t.Click += (s, e) => Item.OnClick(this);
            t.DoubleClickEnabled = true;
            t.DoubleClick += (s, e) => Item.OnDoubleClick(this);
            t.Disposed += (s, e) => { shown.Remove(t); separators.Remove(t); };
            shown.Add(t);
            items.Add(t);
            Update(t);
        }

        protected virtual ToolStripItem CreateMenuItem()
        {
            return new ToolStripMenuItem();
        }

        protected virtual ToolStripItem CreateBarItem()
        {
            return new ToolStripButton();
        }

        /// <summary>Shows the item's current state on every strip item of this link.</summary>
        internal void Update()
        {
            foreach (ToolStripItem t in shown.ToArray()) Update(t);
        }

        protected virtual void Update(ToolStripItem t)
        {
            bool available = visible && Item.IsShown;
            t.Enabled = Item.Enabled;
            t.Available = available;
            t.Alignment = Item.Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (Item.ItemAppearance.Normal.Options.UseFont) t.Font = Item.ItemAppearance.Normal.Font;
            if (Item.ItemAppearance.Normal.Options.UseForeColor) t.ForeColor = Item.ItemAppearance.Normal.ForeColor;
            ToolStripSeparator sep;
            if (separators.TryGetValue(t, out sep)) sep.Available = available;
            ShowContent(t, t.Owner is ToolStripDropDown || t.Owner is MenuStrip);
        }

        /// <summary>Caption and image, as the paint style sets them.</summary>
        protected virtual void ShowContent(ToolStripItem t, bool inMenu)
        {
            t.Text = Item.Caption;
            t.ToolTipText = string.IsNullOrEmpty(Item.Hint) ? Item.Caption : Item.Hint;
            Image image = Item.ImageOptions.Image ?? Item.ImageOptions.LargeImage;
            t.Image = image;
            if (inMenu || image == null) t.DisplayStyle = image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            else if (PaintStyle == BarItemPaintStyle.Caption) t.DisplayStyle = ToolStripItemDisplayStyle.Text;
            else if (PaintStyle == BarItemPaintStyle.CaptionGlyph) t.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            else t.DisplayStyle = ToolStripItemDisplayStyle.Image;
        }
    }
}
