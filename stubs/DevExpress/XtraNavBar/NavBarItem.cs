// Stand-in for DevExpress (commercial UI suite, not served): a command of a navigation bar, shown in
// groups through links. A click on a link raises LinkClicked and LinkPressed with the item as
// sender; a change of caption, image, state or visibility shows on every link and raises
// ItemChanged.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraNavBar
{
    public class NavBarItem : Component
    {
        string caption = "";
        bool enabled = true, visible = true;

        public NavBarItem()
        {
            ImageOptions = new NavBarImageOptions(this);
        }

        public NavBarItem(string caption) : this()
        {
            this.caption = caption;
        }

        public List<NavBarItemLink> Links { get; } = new List<NavBarItemLink>();
        public NavBarImageOptions ImageOptions { get; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }

        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }

        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        public event EventHandler ItemChanged;

        internal void OnChanged()
        {
            foreach (NavBarItemLink link in Links) link.Update();
            ItemChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A click on one of the item's links.</summary>
        internal void OnClick(NavBarItemLink link)
        {
            if (!enabled) return;
            NavBarLinkEventArgs e = new NavBarLinkEventArgs(link);
            LinkPressed?.Invoke(this, e);
            LinkClicked?.Invoke(this, e);
        }
    }
}
