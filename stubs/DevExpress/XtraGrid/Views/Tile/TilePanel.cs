// Stand-in for DevExpress (commercial UI suite, not served): what a tile view draws in. It lays the
// tiles out in rows that wrap at its width (a group caption starts a new row), scrolls them, and
// draws each tile's template elements with the tile's row values.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraGrid.Views.Tile
{
    /// <summary>
    /// Lays a tile view's rows out top to bottom in rows of tiles that wrap at the client width,
    /// then scrolls, hit-tests and paints them. UpdateTiles rebuilds the list of row handles and
    /// rectangles, and runs again on every resize. A group row gets a full-width caption strip and
    /// starts a new row of tiles. It also disposes the pictures cached from byte arrays, which are
    /// keyed by array reference. A mouse press is tested in scrolled coordinates: a single click on
    /// a group toggles it, and a data row is focused and raises an item click. Painting draws the
    /// caption unscrolled, then each tile. A tile without a template lists "caption: text" for each
    /// visible column. Otherwise its elements are drawn in order, each placed below an earlier
    /// placed anchor element when it has one.
    /// </summary>
    internal class TilePanel : ScrollableControl
    {
        const int GroupHeight = 26;
        readonly TileView view;
        readonly List<KeyValuePair<int, Rectangle>> tiles = new List<KeyValuePair<int, Rectangle>>();
        readonly Dictionary<object, Image> images = new Dictionary<object, Image>();
        int captionHeight;
        Font boldFont;

        Font BoldFont { get { return boldFont ?? (boldFont = new Font(Font, FontStyle.Bold)); } }

        public TilePanel(TileView view)
        {
            this.view = view;
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = SystemColors.Window;
            SetStyle(ControlStyles.Selectable, true);
        }

        /// <summary>Places the tiles of the view's rows.</summary>
        public void UpdateTiles()
        {
            foreach (Image image in images.Values) image.Dispose();
            images.Clear();
            tiles.Clear();
            TileViewOptionsTiles options = view.OptionsTiles;
            captionHeight = view.OptionsView.ShowViewCaption ? view.Appearance.ViewCaption.Font.Height + 12 : 0;
            int left = options.Padding.Left, right = Math.Max(left + options.ItemSize.Width, ClientSize.Width - options.Padding.Right);
            int x = left, y = options.Padding.Top + captionHeight;
            bool rowOpen = false;
            for (int i = 0; i < view.RowCount; i++)
            {
                int handle = view.GetVisibleRowHandle(i);
                if (view.IsGroupRow(handle))
                {
                    if (rowOpen) y += options.ItemSize.Height + options.IndentBetweenGroups;
                    tiles.Add(new KeyValuePair<int, Rectangle>(handle, new Rectangle(left, y, right - left, GroupHeight)));
                    y += GroupHeight + options.GroupTextPadding.Vertical;
                    x = left;
                    rowOpen = false;
                    continue;
                }
                if (rowOpen && x + options.ItemSize.Width > right)
                {
                    x = left;
                    y += options.ItemSize.Height + options.IndentBetweenItems;
                }
                tiles.Add(new KeyValuePair<int, Rectangle>(handle, new Rectangle(new Point(x, y), options.ItemSize)));
                x += options.ItemSize.Width + options.IndentBetweenItems;
                rowOpen = true;
            }
            AutoScrollMinSize = new Size(0, y + (rowOpen ? options.ItemSize.Height : 0) + options.Padding.Bottom);
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateTiles();
        }

        int HandleAt(Point point)
        {
            Point p = new Point(point.X - AutoScrollPosition.X, point.Y - AutoScrollPosition.Y);
            foreach (KeyValuePair<int, Rectangle> tile in tiles)
                if (tile.Value.Contains(p)) return tile.Key;
            return GridControl.InvalidRowHandle;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            int handle = HandleAt(e.Location);
            if (view.IsGroupRow(handle) && e.Clicks == 1) view.SetRowExpanded(handle, !view.GetRowExpanded(handle));
            else if (view.IsDataRow(handle))
            {
                view.FocusedRowHandle = handle;
                view.RaiseItemClick(handle, e.Clicks == 2);
            }
            base.OnMouseDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (captionHeight > 0)
            {
                AppearanceObject caption = view.Appearance.ViewCaption;
                TextRenderer.DrawText(g, view.ViewCaption, caption.Font, new Rectangle(6, 4, ClientSize.Width - 12, captionHeight - 4), SystemColors.ControlText,
                    TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            foreach (KeyValuePair<int, Rectangle> tile in tiles)
            {
                if (view.IsGroupRow(tile.Key))
                    TextRenderer.DrawText(g, Convert.ToString(view.GetRowCellDisplayText(tile.Key, view.ColumnSet.GroupColumn)), BoldFont,
                        tile.Value, SystemColors.ControlText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
                else DrawTile(g, tile.Key, tile.Value);
            }
        }

        void DrawTile(Graphics g, int handle, Rectangle bounds)
        {
            AppearanceObject look = view.Appearance.ItemNormal;
            Color back = look.Options.UseBackColor && look.BackColor.A > 0 ? look.BackColor : Color.FromArgb(240, 244, 250);
            using (SolidBrush brush = new SolidBrush(back)) g.FillRectangle(brush, bounds);
            bool focused = handle == view.FocusedRowHandle;
            using (Pen pen = new Pen(focused ? SystemColors.Highlight : look.BorderColor.IsEmpty ? SystemColors.ControlDark : look.BorderColor, focused ? 2 : 1))
                g.DrawRectangle(pen, bounds);
            Rectangle inner = new Rectangle(bounds.X + view.OptionsTiles.ItemPadding.Left, bounds.Y + view.OptionsTiles.ItemPadding.Top,
                bounds.Width - view.OptionsTiles.ItemPadding.Horizontal, bounds.Height - view.OptionsTiles.ItemPadding.Vertical);
            Font tileFont = look.Options.UseFont ? look.Font : Font;
            Color fore = look.Options.UseForeColor ? look.ForeColor : SystemColors.ControlText;
            GraphicsState state = g.Save();
            g.SetClip(bounds);
            if (view.TileTemplate.Count == 0) DrawColumns(g, handle, inner, tileFont, fore);
            else DrawElements(g, handle, inner, tileFont, fore);
            g.Restore(state);
        }

        /// <summary>Without a template a tile lists its shown columns' captions and texts.</summary>
        void DrawColumns(Graphics g, int handle, Rectangle inner, Font font, Color fore)
        {
            int y = inner.Top;
            foreach (Columns.GridColumn column in view.VisibleColumns)
            {
                string line = column.GetTextCaption() + ": " + view.GetRowCellDisplayText(handle, column);
                TextRenderer.DrawText(g, line, font, new Rectangle(inner.Left, y, inner.Width, font.Height + 2), fore, TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                y += font.Height + 4;
            }
        }

        void DrawElements(Graphics g, int handle, Rectangle inner, Font tileFont, Color fore)
        {
            Dictionary<TileViewItemElement, Rectangle> placed = new Dictionary<TileViewItemElement, Rectangle>();
            foreach (TileViewItemElement element in view.TileTemplate)
            {
                object value = element.Column == null ? null : view.GetRowCellValue(handle, element.Column);
                Image image = GetImage(value);
                Rectangle anchor = Rectangle.Empty;
                bool anchored = element.AnchorElement != null && placed.TryGetValue(element.AnchorElement, out anchor);
                if (image != null)
                {
                    Size size = element.ImageSize.IsEmpty ? inner.Size : element.ImageSize;
                    Point at = anchored ? new Point(anchor.Left + element.ImageLocation.X, anchor.Bottom + element.AnchorIndent + element.ImageLocation.Y)
                        : new Point(inner.Left + element.ImageLocation.X, inner.Top + element.ImageLocation.Y);
                    Rectangle box = new Rectangle(at, size);
                    g.DrawImage(image, FitImage(image.Size, box, element.ImageScaleMode));
                    placed[element] = box;
                    continue;
                }
                string text = element.Text.Length > 0 ? element.Text : element.Column == null ? "" : view.GetRowCellDisplayText(handle, element.Column);
                Font font = element.Appearance.Normal.GetFont(tileFont);
                int limit = element.Width > 0 ? element.Width : element.MaxWidth > 0 ? element.MaxWidth : inner.Width;
                Size measured = TextRenderer.MeasureText(text, font, new Size(limit, int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
                Size textSize = new Size(element.StretchHorizontal ? inner.Width - element.TextLocation.X : element.Width > 0 ? element.Width : Math.Min(limit, measured.Width),
                    element.Height > 0 ? element.Height : measured.Height);
                Point origin;
                if (anchored) origin = new Point(anchor.Left + element.TextLocation.X, anchor.Bottom + element.AnchorIndent + element.TextLocation.Y);
                else
                {
                    bool centred = element.TextAlignment == TileItemContentAlignment.TopCenter || element.TextAlignment == TileItemContentAlignment.MiddleCenter
                        || element.TextAlignment == TileItemContentAlignment.BottomCenter;
                    origin = new Point(inner.Left + element.TextLocation.X + (centred ? (inner.Width - textSize.Width) / 2 : 0), inner.Top + element.TextLocation.Y);
                }
                Rectangle bounds = new Rectangle(origin, textSize);
                if (element.TextVisible)
                {
                    Color color = element.Appearance.Normal.Options.UseForeColor ? element.Appearance.Normal.ForeColor : fore;
                    TextRenderer.DrawText(g, text, font, bounds, color, TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                }
                placed[element] = bounds;
            }
        }

        /// <summary>The picture a cell holds (an Image, or the bytes of one), kept until the rows change.</summary>
        Image GetImage(object value)
        {
            Image image = value as Image;
            byte[] bytes = value as byte[];
            if (image != null || bytes == null || bytes.Length == 0) return image;
            if (!images.TryGetValue(bytes, out image))
            {
                using (MemoryStream stream = new MemoryStream(bytes)) image = new Bitmap(Image.FromStream(stream));
                images[bytes] = image;
            }
            return image;
        }

        static Rectangle FitImage(Size image, Rectangle box, TileItemImageScaleMode mode)
        {
            if (mode == TileItemImageScaleMode.Stretch || image.Width == 0 || image.Height == 0) return box;
            float scale = mode == TileItemImageScaleMode.NoScale ? 1f
                : mode == TileItemImageScaleMode.ZoomOutside ? Math.Max((float)box.Width / image.Width, (float)box.Height / image.Height)
                : Math.Min((float)box.Width / image.Width, (float)box.Height / image.Height);
            if (mode == TileItemImageScaleMode.Squeeze) scale = Math.Min(1f, scale);
            Size size = new Size((int)(image.Width * scale), (int)(image.Height * scale));
            return new Rectangle(box.Left + (box.Width - size.Width) / 2, box.Top + (box.Height - size.Height) / 2, size.Width, size.Height);
        }
    }
}
