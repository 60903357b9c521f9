// Stand-in for DevExpress (commercial UI suite, not served): a scrolling gallery of pictures. The
// arrow keys move the focused item.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryControl : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel tiles = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        bool initializing;

        public GalleryControl()
        {
            Gallery = new GalleryControlGallery(this);
            tiles.Click += (s, e) => Focus();
            Controls.Add(tiles);
            SetStyle(ControlStyles.Selectable, true);
        }

        public GalleryControlGallery Gallery { get; }
        public BorderStyles BorderStyle { get; set; }
        public int DesignGalleryGroupIndex { get; set; }
        public int DesignGalleryItemIndex { get; set; }

        /// <summary>The items of all groups, in order.</summary>
        List<GalleryItem> Items
        {
            get
            {
                List<GalleryItem> items = new List<GalleryItem>();
                foreach (GalleryItemGroup group in Gallery.Groups) items.AddRange(group.Items);
                return items;
            }
        }

        internal void ShowItems()
        {
            if (initializing) return;
            tiles.SuspendLayout();
            while (tiles.Controls.Count > 0) tiles.Controls[0].Dispose();
            foreach (GalleryItem item in Items) tiles.Controls.Add(Gallery.CreateTile(item));
            tiles.ResumeLayout(true);
            ShowFocus();
        }

        internal void ShowFocus()
        {
            foreach (Control tile in tiles.Controls)
            {
                bool focused = tile.Tag == Gallery.FocusedItem;
                tile.BackColor = focused ? SystemColors.Highlight : Color.Transparent;
                if (focused) tiles.ScrollControlIntoView(tile);
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            List<GalleryItem> items = Items;
            int at = items.IndexOf(Gallery.FocusedItem);
            // Up acts as Left and Down as Right, each stepping one item through all groups in
            // order; in DevExpress, Up and Down move between rows.
            if (items.Count > 0 && (e.KeyCode == Keys.Left || e.KeyCode == Keys.Up)) Gallery.FocusedItem = items[at <= 0 ? 0 : at - 1];
            else if (items.Count > 0 && (e.KeyCode == Keys.Right || e.KeyCode == Keys.Down)) Gallery.FocusedItem = items[at < 0 ? 0 : System.Math.Min(items.Count - 1, at + 1)];
            base.OnKeyDown(e);
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            ShowItems();
        }
    }
}
