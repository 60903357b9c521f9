// Stand-in for DevExpress (commercial UI suite, not served): a toolbar, main menu or status bar of
// a bar manager. It shows its links, in their LinksPersistInfo order, as a WinForms strip in the
// dock control it is docked to.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class Bar
    {
        BarManager manager;
        BarDockStyle dockStyle = BarDockStyle.Top;
        bool visible = true;
        int dockRow;
        StandaloneBarDockControl standalone;

        public Bar()
        {
            LinksPersistInfo = new OwnedCollection<LinkPersistInfo>(info => ItemLinks.Add(info.CreateLink()));
            ItemLinks.Changed += (s, e) => Changed();
        }

        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int Offset { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public OwnedCollection<LinkPersistInfo> LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public BarManager Manager
        {
            get { return manager; }
            internal set { manager = value; }
        }

        public BarDockStyle DockStyle
        {
            get { return dockStyle; }
            set { dockStyle = value; Changed(); }
        }

        public int DockRow
        {
            get { return dockRow; }
            set { dockRow = value; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public StandaloneBarDockControl StandaloneBarDockControl
        {
            get { return standalone; }
            set { standalone = value; Changed(); }
        }

        /// <summary>Adds a link of the item at the end of the bar.</summary>
        public BarItemLink AddItem(BarItem item)
        {
            BarItemLink link = item.CreateLink();
            ItemLinks.Add(link);
            return link;
        }

        /// <summary>A strip showing the bar's links: a menu strip for the main menu, a status strip for
        /// the status bar, else a tool strip.</summary>
        internal ToolStrip CreateStrip()
        {
            ToolStrip strip;
            if (manager != null && manager.MainMenu == this) strip = new MenuStrip();
            else if (manager != null && manager.StatusBar == this) strip = new StatusStrip { SizingGrip = false };
            else strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            strip.Text = Text;
            strip.Dock = System.Windows.Forms.DockStyle.Top;
            if (OptionsBar.MultiLine) strip.LayoutStyle = ToolStripLayoutStyle.Flow;
            bool inMenu = strip is MenuStrip;
            foreach (BarItemLink link in ItemLinks) link.AddTo(strip.Items, inMenu);
            return strip;
        }

        void Changed()
        {
            manager?.UpdateDocks();
        }
    }
}
