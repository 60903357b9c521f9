// Stand-in for DevExpress (commercial UI suite, not served): a group of a navigation bar: a caption
// button that opens or closes it, over the buttons of its links.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarGroup : Component
    {
        bool expanded;

        public NavBarGroup()
        {
            ItemLinks = new OwnedCollection<NavBarItemLink>(link => { link.Group = this; NavBar?.Rebuild(); }, link => NavBar?.Rebuild());
        }

        public NavBarGroup(string caption) : this()
        {
            Caption = caption;
        }

        public NavBarControl NavBar { get; internal set; }
        public string Caption { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Held only: this stub always lays out the group's links from the first, whereas in
        /// DevExpress this index chooses the first link shown at the top of the group.
        /// </summary>
        public int TopVisibleLinkIndex { get; set; }
        public OwnedCollection<NavBarItemLink> ItemLinks { get; }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; NavBar?.Rebuild(); }
        }

        public event NavBarCalcGroupClientHeightEventHandler CalcGroupClientHeight;

        /// <summary>The group's caption button and, when open, its links' buttons, to stack in the bar.</summary>
        internal Control CreateControl(bool open)
        {
            Panel panel = new Panel { Dock = DockStyle.Top, AutoSize = true };
            if (open)
            {
                FlowLayoutPanel body = new FlowLayoutPanel { Dock = DockStyle.Top, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true };
                foreach (NavBarItemLink link in ItemLinks) body.Controls.Add(link.CreateButton());
                NavBarCalcGroupClientHeightEventArgs e = new NavBarCalcGroupClientHeightEventArgs(this, body.PreferredSize.Height);
                CalcGroupClientHeight?.Invoke(this, e);
                if (e.Height != body.PreferredSize.Height)
                {
                    body.AutoSize = false;
                    body.AutoScroll = true;
                    body.Height = e.Height;
                }
                panel.Controls.Add(body);
            }
            Button header = new Button { Text = Caption, Dock = DockStyle.Top, Height = 28, FlatStyle = FlatStyle.Flat, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            header.Click += (s, e) => NavBar?.OpenOrClose(this);
            panel.Controls.Add(header);
            return panel;
        }
    }
}
