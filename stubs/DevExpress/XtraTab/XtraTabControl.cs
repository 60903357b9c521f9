// Stand-in for DevExpress (commercial UI suite, not served): a tab control. It paints a tab for
// each visible page (TabPages) in its header, shows the selected page below it, and raises
// SelectedPageChanged when the selection moves. Close buttons raise CloseButtonClick; header
// buttons (CustomHeaderButtons) raise CustomHeaderButtonClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : BaseControl
    {
        const int HeaderHeight = 24, CloseSize = 14;
        XtraTabPage selected, pending;
        DefaultBoolean showTabHeader = DefaultBoolean.Default;
        TabHeaderLocation headerLocation;

        public XtraTabControl()
        {
            TabPages = new OwnedCollection<XtraTabPage>(OnPageAdded, OnPageRemoved);
            CustomHeaderButtons.CollectionChanged += (s, e) => Invalidate();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override Size DefaultSize { get { return new Size(300, 200); } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public OwnedCollection<XtraTabPage> TabPages { get; }

        public EditorButtonCollection CustomHeaderButtons { get; } = new EditorButtonCollection();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public TabButtons HeaderButtons { get; set; } = TabButtons.Default;
        /// <summary>
        /// Only stored: tab text is always drawn horizontally, unlike DevExpress, which can draw it
        /// vertically.
        /// </summary>
        public TabOrientation HeaderOrientation { get; set; }
        public DefaultBoolean MultiLine { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowHtmlDraw { get; set; } = DefaultBoolean.Default;
        public BorderStyles BorderStyle { get; set; }
        public string PaintStyleName { get; set; } = "";

        public TabHeaderLocation HeaderLocation
        {
            get { return headerLocation; }
            set { headerLocation = value; PerformLayout(); Invalidate(); }
        }

        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set { showTabHeader = value; PerformLayout(); Invalidate(); }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event EventHandler CloseButtonClick;
        public event CustomHeaderButtonEventHandler CustomHeaderButtonClick;

        public XtraTabPage SelectedTabPage
        {
            get { return selected; }
            set
            {
                if (value != null && !TabPages.Contains(value)) { pending = value; return; }
                if (value == selected || (value != null && !value.PageVisible)) return;
                XtraTabPage prev = selected;
                selected = value;
                foreach (XtraTabPage p in TabPages) p.Visible = p == selected;
                PerformLayout();
                Invalidate();
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, selected));
            }
        }

        public int SelectedTabPageIndex
        {
            get { return selected == null ? -1 : TabPages.IndexOf(selected); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        bool HeaderShown { get { return showTabHeader != DefaultBoolean.False; } }

        Rectangle HeaderBounds
        {
            get
            {
                if (!HeaderShown) return Rectangle.Empty;
                // Any location but Bottom puts the header on top, so Left and Right also give a
                // top header, unlike DevExpress, which draws the tabs down that side.
                return headerLocation == TabHeaderLocation.Bottom
                    ? new Rectangle(0, Height - HeaderHeight, Width, HeaderHeight) : new Rectangle(0, 0, Width, HeaderHeight);
            }
        }

        Rectangle PageBounds
        {
            get
            {
                if (!HeaderShown) return ClientRectangle;
                return headerLocation == TabHeaderLocation.Bottom
                    ? new Rectangle(0, 0, Width, Math.Max(0, Height - HeaderHeight)) : new Rectangle(0, HeaderHeight, Width, Math.Max(0, Height - HeaderHeight));
            }
        }

        void OnPageAdded(XtraTabPage page)
        {
            page.TabControl = this;
            page.Visible = false;
            if (page.Parent != this) Controls.Add(page);
            if ((selected == null || page == pending) && page.PageVisible) SelectedTabPage = page;
            Invalidate();
        }

        void OnPageRemoved(XtraTabPage page)
        {
            page.TabControl = null;
            Controls.Remove(page);
            if (page == selected) SelectFirstVisible();
            Invalidate();
        }

        /// <summary>Follows a page's change of text or visibility.</summary>
        internal void OnPageChanged(XtraTabPage page)
        {
            if (!page.PageVisible && page == selected) SelectFirstVisible();
            else if (page.PageVisible && selected == null) SelectedTabPage = page;
            Invalidate();
        }

        void SelectFirstVisible()
        {
            XtraTabPage next = null;
            foreach (XtraTabPage p in TabPages)
                if (p.PageVisible && p != selected) { next = p; break; }
            if (next != null) SelectedTabPage = next;
            else
            {
                XtraTabPage prev = selected;
                selected = null;
                if (prev != null) prev.Visible = false;
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, null));
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            XtraTabPage page = e.Control as XtraTabPage;
            if (page != null && !TabPages.Contains(page)) TabPages.Add(page);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (selected != null) selected.Bounds = PageBounds;
        }

        bool ShowsClose(XtraTabPage page)
        {
            if (page.ShowCloseButton == DefaultBoolean.False) return false;
            if (page.ShowCloseButton == DefaultBoolean.True) return true;
            switch (ClosePageButtonShowMode)
            {
                case ClosePageButtonShowMode.InActiveTabPageHeader: return page == selected;
                case ClosePageButtonShowMode.InAllTabPageHeaders: case ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader: return true;
                default: return false;
            }
        }

        bool ShowsHeaderClose
        {
            get
            {
                return ClosePageButtonShowMode == ClosePageButtonShowMode.InTabControlHeader
                    || ClosePageButtonShowMode == ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader
                    || (HeaderButtons & TabButtons.Close) != 0;
            }
        }

        Font HeaderFont(XtraTabPage page)
        {
            AppearanceObject a = page == selected ? AppearancePage.HeaderActive : AppearancePage.Header;
            return a.Options.UseFont ? a.Font : Font;
        }

        /// <summary>The tab of each visible page, in the header.</summary>
        List<KeyValuePair<XtraTabPage, Rectangle>> TabBounds()
        {
            List<KeyValuePair<XtraTabPage, Rectangle>> tabs = new List<KeyValuePair<XtraTabPage, Rectangle>>();
            Rectangle header = HeaderBounds;
            int x = 2;
            foreach (XtraTabPage p in TabPages)
            {
                if (!p.PageVisible) continue;
                int w = TextRenderer.MeasureText(p.Text, HeaderFont(p)).Width + 16 + (ShowsClose(p) ? CloseSize + 4 : 0);
                tabs.Add(new KeyValuePair<XtraTabPage, Rectangle>(p, new Rectangle(x, header.Top + 2, w, header.Height - 4)));
                // The tabs run on in one row, past the right edge if they don't fit. No Prev/Next
                // scroll buttons are added, and MultiLine is not read. DevExpress instead scrolls
                // the tabs or wraps them into more rows.
                x += w + 1;
            }
            return tabs;
        }

        /// <summary>The header buttons at the right of the header (the close button last).</summary>
        List<KeyValuePair<EditorButton, Rectangle>> ButtonBounds()
        {
            List<KeyValuePair<EditorButton, Rectangle>> list = new List<KeyValuePair<EditorButton, Rectangle>>();
            Rectangle header = HeaderBounds;
            int x = header.Right - 2;
            if (ShowsHeaderClose)
            {
                x -= CloseSize + 6;
                list.Add(new KeyValuePair<EditorButton, Rectangle>(null, new Rectangle(x, header.Top + 3, CloseSize + 4, header.Height - 6)));
            }
            for (int i = CustomHeaderButtons.Count - 1; i >= 0; i--)
            {
                EditorButton b = CustomHeaderButtons[i];
                if (!b.Visible) continue;
                int w = b.Width > 0 ? b.Width : TextRenderer.MeasureText(b.DisplayText, Font).Width + 10;
                x -= w + 2;
                list.Add(new KeyValuePair<EditorButton, Rectangle>(b, new Rectangle(x, header.Top + 3, w, header.Height - 6)));
            }
            return list;
        }

        static Rectangle CloseGlyph(Rectangle tab)
        {
            return new Rectangle(tab.Right - CloseSize - 4, tab.Top + (tab.Height - CloseSize) / 2, CloseSize, CloseSize);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left || !HeaderBounds.Contains(e.Location)) return;
            foreach (KeyValuePair<EditorButton, Rectangle> b in ButtonBounds())
            {
                if (!b.Value.Contains(e.Location)) continue;
                if (b.Key == null) { if (selected != null) CloseButtonClick?.Invoke(this, new ClosePageButtonEventArgs(selected)); }
                else if (b.Key.Enabled) CustomHeaderButtonClick?.Invoke(this, new CustomHeaderButtonEventArgs(b.Key as CustomHeaderButton, selected));
                return;
            }
            foreach (KeyValuePair<XtraTabPage, Rectangle> t in TabBounds())
            {
                if (!t.Value.Contains(e.Location) || !t.Key.PageEnabled) continue;
                SelectedTabPage = t.Key;
                if (ShowsClose(t.Key) && CloseGlyph(t.Value).Contains(e.Location))
                    CloseButtonClick?.Invoke(this, new ClosePageButtonEventArgs(t.Key));
                return;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!HeaderShown) return;
            Graphics g = e.Graphics;
            using (Brush back = new SolidBrush(Appearance.Options.UseBackColor ? Appearance.BackColor : SystemColors.Control))
                g.FillRectangle(back, HeaderBounds);
            foreach (KeyValuePair<XtraTabPage, Rectangle> t in TabBounds())
            {
                XtraTabPage p = t.Key;
                AppearanceObject a = p == selected ? AppearancePage.HeaderActive : AppearancePage.Header;
                Color fill = a.Options.UseBackColor ? a.BackColor : p == selected ? SystemColors.Window : SystemColors.ControlLight;
                using (Brush b = new SolidBrush(fill)) g.FillRectangle(b, t.Value);
                g.DrawRectangle(SystemPens.ControlDark, t.Value);
                Color fore = !p.PageEnabled ? SystemColors.GrayText : a.Options.UseForeColor ? a.ForeColor : ForeColor;
                Rectangle text = new Rectangle(t.Value.X + 8, t.Value.Y, t.Value.Width - 16 - (ShowsClose(p) ? CloseSize + 4 : 0), t.Value.Height);
                // The text is drawn as it is, so with AllowHtmlDraw set its tags show literally,
                // unlike DevExpress, which formats them.
                TextRenderer.DrawText(g, p.Text, HeaderFont(p), text, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                if (ShowsClose(p)) TextRenderer.DrawText(g, "×", Font, CloseGlyph(t.Value), fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            foreach (KeyValuePair<EditorButton, Rectangle> b in ButtonBounds())
            {
                string text = b.Key == null ? "×" : b.Key.DisplayText;
                Color fore = b.Key != null && b.Key.Appearance.Options.UseForeColor ? b.Key.Appearance.ForeColor : ForeColor;
                g.DrawRectangle(SystemPens.ControlDark, b.Value);
                TextRenderer.DrawText(g, text, Font, b.Value, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
