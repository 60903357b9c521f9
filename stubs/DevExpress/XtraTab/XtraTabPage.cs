// Stand-in for DevExpress (commercial UI suite, not served): a page of a tab control, a WinForms Panel that the control shows when its tab is
// selected. PageVisible hides its tab (the page stays in TabPages).
using System;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : System.Windows.Forms.Panel
    {
        bool pageVisible = true, pageEnabled = true;

        public XtraTabPage()
        {
            Visible = false;
        }

        /// <summary>The tab control the page belongs to.</summary>
        public XtraTabControl TabControl { get; internal set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set { if (pageVisible == value) return; pageVisible = value; TabControl?.OnPageChanged(this); }
        }

        public bool PageEnabled
        {
            get { return pageEnabled; }
            set { pageEnabled = value; TabControl?.OnPageChanged(this); }
        }

        public PageAppearance Appearance { get; } = new PageAppearance();
        public string Tooltip { get; set; } = "";
        public Image Image { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public DefaultBoolean ShowCloseButton { get; set; } = DefaultBoolean.Default;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            TabControl?.OnPageChanged(this);
        }
    }
}
