// Stand-in for DevExpress (commercial UI suite, not served): shows the MDI children of its MdiParent
// as tabs along the top of the parent's client area. Each child opens maximized; choosing a tab
// activates its child, and a closed child's tab goes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi
{
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        /// <summary>
        /// A plain WinForms tab strip, so its tabs have no close button, unlike the DevExpress
        /// tabbed MDI, which shows one in its header by default.
        /// </summary>
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Top, Height = 24 };
        readonly List<XtraMdiTabPage> pages = new List<XtraMdiTabPage>();
        Form mdiParent;
        bool selecting;

        public XtraTabbedMdiManager()
        {
            tabs.SelectedIndexChanged += (s, e) =>
            {
                if (!selecting && tabs.SelectedIndex >= 0) SelectedPage = pages[tabs.SelectedIndex];
            };
        }

        public XtraTabbedMdiManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public IList<XtraMdiTabPage> Pages { get { return pages.AsReadOnly(); } }

        public event MdiTabPageEventHandler PageAdded;
        public event MdiTabPageEventHandler PageRemoved;
        public event EventHandler SelectedPageChanged;

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null) mdiParent.MdiChildActivate -= ChildActivated;
                mdiParent = value;
                if (value == null) return;
                value.MdiChildActivate += ChildActivated;
                value.Controls.Add(tabs);
            }
        }

        public XtraMdiTabPage SelectedPage
        {
            get { return mdiParent == null ? null : pages.Find(p => p.MdiChild == mdiParent.ActiveMdiChild); }
            set
            {
                if (value == null || value.MdiChild.IsDisposed) return;
                value.MdiChild.Activate();
                ShowSelected();
            }
        }

        void ChildActivated(object sender, EventArgs e)
        {
            Form child = mdiParent.ActiveMdiChild;
            if (child != null && pages.Find(p => p.MdiChild == child) == null)
            {
                XtraMdiTabPage page = new XtraMdiTabPage(child);
                pages.Add(page);
                TabPage tab = new TabPage(child.Text);
                tabs.TabPages.Add(tab);
                child.TextChanged += (s, a) => tab.Text = child.Text;
                child.FormClosed += (s, a) =>
                {
                    int at = pages.IndexOf(page);
                    pages.RemoveAt(at);
                    tabs.TabPages.RemoveAt(at);
                    PageRemoved?.Invoke(this, new MdiTabPageEventArgs(page));
                };
                child.WindowState = FormWindowState.Maximized;
                PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
            }
            ShowSelected();
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        void ShowSelected()
        {
            selecting = true;
            tabs.SelectedIndex = pages.IndexOf(SelectedPage);
            selecting = false;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
