// Stand-in for DevExpress (commercial UI suite, not served): a panel docked at a form's edge, with
// its caption above its ControlContainer. A panel holding other panels shows them as tabs when
// Tabbed. Hidden panels are not shown; an auto-hidden panel folds to its caption strip along the
// edge and opens or folds again when its caption is clicked.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanel : Panel
    {
        const int FoldedSize = 22;
        readonly DockPanelCaption caption = new DockPanelCaption();
        readonly List<DockPanel> children = new List<DockPanel>();
        DockingStyle dock = DockingStyle.Float;
        DockVisibility visibility = DockVisibility.Visible;
        bool tabbed, folded;
        Size openSize;
        TabControl tabs;
        DockPanel activeChild;

        public DockPanel()
        {
            caption.Dock = System.Windows.Forms.DockStyle.Top;
            // In this stub an auto-hidden panel folds in place to its caption, and a click on the
            // caption opens or folds it; in DevExpress it collapses to a tab on the form edge and
            // slides out when the pointer rests on that tab.
            caption.Click += (s, e) => { if (visibility == DockVisibility.AutoHide) Fold(!folded); };
            Controls.Add(caption);
            CustomHeaderButtons = new OwnedCollection<IButton>(b =>
            {
                Control button = ((BaseButton)b).CreateControl(clicked => CustomButtonClick?.Invoke(this, new ButtonEventArgs(clicked)));
                button.Dock = System.Windows.Forms.DockStyle.Right;
                caption.Controls.Add(button);
            });
        }

        /// <summary>Buttons in the caption; a click raises CustomButtonClick.</summary>
        public OwnedCollection<IButton> CustomHeaderButtons { get; }
        public event ButtonEventHandler CustomButtonClick;

        public DockManager DockManager { get; internal set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Guid ID { get; set; }
        public bool FloatVertical { get; set; }
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public DockPanel SavedParent { get; set; }
        public double SavedSizeFactor { get; set; }
        public bool SavedTabbed { get; set; }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                // Float maps to DockStyle.None, so a floating panel stays a child of its current
                // parent; DevExpress shows a floating panel in a float form of its own.
                base.Dock = value == DockingStyle.Left ? System.Windows.Forms.DockStyle.Left
                    : value == DockingStyle.Right ? System.Windows.Forms.DockStyle.Right
                    : value == DockingStyle.Top ? System.Windows.Forms.DockStyle.Top
                    : value == DockingStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom
                    : value == DockingStyle.Fill ? System.Windows.Forms.DockStyle.Fill
                    : System.Windows.Forms.DockStyle.None;
            }
        }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                if (value == DockVisibility.Hidden)
                {
                    Visible = false;
                }
                else
                {
                    if (Parent == null && DockManager != null && DockManager.Form != null) DockManager.Form.Controls.Add(this);
                    Visible = true;
                    Fold(value == DockVisibility.AutoHide);
                }
                (Parent as AutoHideContainer)?.FitToPanels();
            }
        }

        public bool Tabbed
        {
            get { return tabbed; }
            set { tabbed = value; Arrange(); }
        }

        public DockPanel ActiveChild
        {
            get { return activeChild; }
            set
            {
                activeChild = value;
                if (tabs != null && value != null && value.Parent is TabPage) tabs.SelectedTab = (TabPage)value.Parent;
                ShowActiveCaption();
            }
        }

        /// <summary>The client area holding the panel's controls.</summary>
        public ControlContainer ControlContainer
        {
            get
            {
                foreach (Control c in Controls)
                    if (c is ControlContainer) return (ControlContainer)c;
                return null;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            caption.Text = Text;
            TabPage page = Parent as TabPage;
            if (page != null) page.Text = Text;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer)
            {
                e.Control.Dock = System.Windows.Forms.DockStyle.Fill;
                e.Control.BringToFront();
            }
            else if (e.Control is DockPanel && !children.Contains((DockPanel)e.Control))
            {
                children.Add((DockPanel)e.Control);
                Arrange();
            }
        }

        /// <summary>Puts the child panels on tabs when the panel is tabbed.</summary>
        void Arrange()
        {
            if (!tabbed || children.Count == 0) return;
            if (tabs == null)
            {
                tabs = new TabControl { Dock = System.Windows.Forms.DockStyle.Fill, Alignment = TabAlignment.Bottom };
                tabs.SelectedIndexChanged += (s, e) =>
                {
                    if (tabs.SelectedTab != null && tabs.SelectedTab.Controls.Count > 0) activeChild = tabs.SelectedTab.Controls[0] as DockPanel;
                    ShowActiveCaption();
                };
                Controls.Add(tabs);
                tabs.BringToFront();
            }
            foreach (DockPanel child in children)
            {
                if (child.Parent is TabPage) continue;
                TabPage page = new TabPage(child.Text);
                tabs.TabPages.Add(page);
                child.caption.Visible = false;
                child.Dock = DockingStyle.Fill;
                page.Controls.Add(child);
            }
            ActiveChild = activeChild ?? children[0];
        }

        void ShowActiveCaption()
        {
            if (tabbed && activeChild != null) caption.Text = activeChild.Text;
        }

        /// <summary>Folds the panel to its caption strip, or opens it to its full size.</summary>
        void Fold(bool fold)
        {
            if (fold == folded) return;
            bool across = dock == DockingStyle.Left || dock == DockingStyle.Right;
            if (fold) openSize = Size;
            folded = fold;
            SuspendLayout();
            foreach (Control c in Controls)
                if (c != caption) c.Visible = !fold;
            caption.Upright = fold && across;
            caption.Dock = fold ? System.Windows.Forms.DockStyle.Fill : System.Windows.Forms.DockStyle.Top;
            if (fold)
            {
                if (across) Width = FoldedSize;
                else Height = FoldedSize;
            }
            else
            {
                Size = openSize;
            }
            ResumeLayout(true);
        }
    }
}
