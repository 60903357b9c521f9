// Stand-in for DevExpress (commercial UI suite, not served): a command of a bar manager. A bar or
// a submenu shows it through a link; changing its caption, image, state or visibility updates every
// link shown, and a click on a link raises ItemClick.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility = BarItemVisibility.Always;

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions(this);
            ItemAppearance = new BarItemAppearances();
            ItemAppearance.Normal.Changed += (s, e) => UpdateLinks();
        }

        /// <summary>The links that show this item, on bars and in submenus.</summary>
        public List<BarItemLink> Links { get; } = new List<BarItemLink>();

        public BarManager Manager { get; internal set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemCaptionAlignment CaptionAlignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public XtraEditors.Controls.BorderStyles Border { get; set; }
        public BarItemImageOptions ImageOptions { get; }
        public BarItemAppearances ItemAppearance { get; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; UpdateLinks(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; UpdateLinks(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; UpdateLinks(); }
        }

        public Image Glyph
        {
            get { return ImageOptions.Image; }
            set { ImageOptions.Image = value; }
        }

        public Image LargeGlyph
        {
            get { return ImageOptions.LargeImage; }
            set { ImageOptions.LargeImage = value; }
        }

        public int ImageIndex
        {
            get { return ImageOptions.ImageIndex; }
            set { ImageOptions.ImageIndex = value; }
        }

        /// <summary>Whether links of this item are shown at run time.</summary>
        public bool IsShown
        {
            get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; }
        }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemDoubleClick;

        /// <summary>The item is pressed (an edit item: its editor is entered).</summary>
        public event ItemClickEventHandler ItemPress;

        protected internal virtual void OnPress(BarItemLink link)
        {
            if (enabled) ItemPress?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        /// <summary>Raises ItemClick as a click on the item's first link does.</summary>
        public void PerformClick()
        {
            OnClick(Links.Count > 0 ? Links[0] : null);
        }

        /// <summary>A click on one of the item's links.</summary>
        protected internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            ItemClickEventArgs e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }

        protected internal virtual void OnDoubleClick(BarItemLink link)
        {
            if (enabled) ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        /// <summary>A new link showing this item.</summary>
        protected internal virtual BarItemLink CreateLink()
        {
            return new BarItemLink(this);
        }

        /// <summary>Shows the item's current state on every link.</summary>
        protected internal void UpdateLinks()
        {
            foreach (BarItemLink link in Links) link.Update();
        }
    }
}
