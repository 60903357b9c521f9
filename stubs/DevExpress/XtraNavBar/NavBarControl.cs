// Stand-in for DevExpress (commercial UI suite, not served): a navigation bar: its groups stacked
// with their caption buttons, each open group showing its links' buttons. In a navigation pane only
// the active group is open.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarControl : Panel, ISupportInitialize
    {
        bool initializing, built;
        NavBarGroup activeGroup;

        public NavBarControl()
        {
            AutoScroll = true;
            Groups = new OwnedCollection<NavBarGroup>(g => { g.NavBar = this; Rebuild(); }, g => Rebuild());
        }

        public OwnedCollection<NavBarGroup> Groups { get; }
        public OwnedCollection<NavBarItem> Items { get; } = new OwnedCollection<NavBarItem>();
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public NavBarViewKind PaintStyleKind { get; set; }
        public object View { get; set; }
        public string ContentButtonHint { get; set; }

        public NavBarGroup ActiveGroup
        {
            get { return activeGroup; }
            set { activeGroup = value; Rebuild(); }
        }

        bool IsOpen(NavBarGroup group)
        {
            return PaintStyleKind == NavBarViewKind.NavigationPane ? group == activeGroup : group.Expanded;
        }

        /// <summary>A click on a group's caption: makes it the active group, or opens or closes it.</summary>
        internal void OpenOrClose(NavBarGroup group)
        {
            if (PaintStyleKind == NavBarViewKind.NavigationPane) ActiveGroup = group;
            else group.Expanded = !group.Expanded;
        }

        /// <summary>Shows the groups again.</summary>
        internal void Rebuild()
        {
            if (initializing || (!built && !IsHandleCreated)) return;
            built = true;
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            // Controls docked to the top are stacked from the last added, so the last group goes in first.
            for (int i = Groups.Count - 1; i >= 0; i--) Controls.Add(Groups[i].CreateControl(IsOpen(Groups[i])));
            ResumeLayout(true);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!built)
            {
                built = true;
                Rebuild();
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            built = true;
            Rebuild();
        }
    }
}
