// Stand-in for DevExpress (commercial UI suite, not served): a view showing each document on a tab.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : BaseView
    {
        public TabbedView() { }

        public TabbedView(IContainer container) : base(container) { }

        protected internal override Control CreateHost()
        {
            TabControl tabs = new TabControl();
            foreach (BaseDocument document in Documents)
            {
                TabPage page = new TabPage(document.Caption);
                Control content = GetControl(document);
                if (content != null)
                {
                    content.Dock = DockStyle.Fill;
                    page.Controls.Add(content);
                }
                // Here a document counts as activated when focus enters its tab page, through the
                // WinForms Enter event.
                WatchActivation(page, document);
                tabs.TabPages.Add(page);
            }
            return tabs;
        }
    }
}
