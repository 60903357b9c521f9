// Stand-in for DevExpress (commercial UI suite, not served): the gallery of a gallery control: its
// groups of items, shown as tiles of ItemSize with the picture (ImageSize) over the caption. A
// left click focuses an item and raises ItemClick; a right click raises ItemRightClick; a double
// click raises ItemDoubleClick.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryControlGallery
    {
        readonly GalleryControl owner;
        GalleryItem focusedItem;

        public GalleryControlGallery(GalleryControl owner)
        {
            this.owner = owner;
            Groups = new OwnedCollection<GalleryItemGroup>(g => { g.Gallery = this; Show(); }, g => Show());
        }

        public OwnedCollection<GalleryItemGroup> Groups { get; }
        public GalleryAppearances Appearance { get; } = new GalleryAppearances();
        public bool AutoFitColumns { get; set; } = true;
        public GallerySizeMode AutoSize { get; set; }
        public HorzAlignment ContentHorzAlignment { get; set; }
        public int DistanceBetweenItems { get; set; } = 4;
        public Size ImageSize { get; set; } = new Size(64, 64);
        public Size ItemSize { get; set; } = new Size(96, 96);
        public ImageLayoutMode ItemImageLayout { get; set; }
        public GalleryItemAlignment LastItemVertAlignment { get; set; }
        public GalleryScrollMode ScrollMode { get; set; }
        public bool ShowGroupCaption { get; set; } = true;
        public bool ShowItemText { get; set; }

        public event GalleryItemClickEventHandler ItemClick;
        public event GalleryItemClickEventHandler ItemDoubleClick;
        public event GalleryItemClickEventHandler ItemRightClick;

        public GalleryItem FocusedItem
        {
            get { return focusedItem; }
            set { focusedItem = value; owner.ShowFocus(); }
        }

        internal void Show()
        {
            owner.ShowItems();
        }

        /// <summary>A tile showing an item, raising the gallery's events.</summary>
        internal Control CreateTile(GalleryItem item)
        {
            Panel tile = new Panel { Size = ItemSize, Margin = new Padding(DistanceBetweenItems / 2), Tag = item };
            // The picture fills the whole tile above any caption, and ImageSize plays no part in
            // its size. Only ItemImageLayout Stretch stretches it, and every other value zooms it
            // to fit. DevExpress instead sizes item images by ImageSize and places them by the
            // chosen layout.
            PictureBox picture = new PictureBox
            {
                Image = item.ImageOptions.Image,
                SizeMode = ItemImageLayout == ImageLayoutMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Zoom,
                Dock = DockStyle.Fill
            };
            item.ImageOptions.Changed += (s, e) => picture.Image = item.ImageOptions.Image;
            tile.Controls.Add(picture);
            if (ShowItemText)
                tile.Controls.Add(new Label { Text = item.Caption, Dock = DockStyle.Bottom, TextAlign = ContentAlignment.MiddleCenter, Height = 20 });
            MouseEventHandler click = (s, e) =>
            {
                owner.Focus();
                if (e.Button == MouseButtons.Right) ItemRightClick?.Invoke(owner, new GalleryItemClickEventArgs(this, item));
                else
                {
                    FocusedItem = item;
                    ItemClick?.Invoke(owner, new GalleryItemClickEventArgs(this, item));
                }
            };
            EventHandler doubleClick = (s, e) => ItemDoubleClick?.Invoke(owner, new GalleryItemClickEventArgs(this, item));
            foreach (Control c in new Control[] { tile, picture })
            {
                c.MouseClick += click;
                c.DoubleClick += doubleClick;
            }
            return tile;
        }
    }
}
