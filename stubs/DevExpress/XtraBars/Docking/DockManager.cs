// Stand-in for DevExpress (commercial UI suite, not served): the owner of a form's dock panels. It
// knows the form, so that a hidden panel made visible is docked on it again.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager()
        {
            RootPanels = new OwnedCollection<DockPanel>(panel => panel.DockManager = this);
            HiddenPanels = new OwnedCollection<DockPanel>(panel => panel.DockManager = this);
        }

        public DockManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public Control Form { get; set; }
        public BarManager MenuManager { get; set; }
        public OwnedCollection<DockPanel> RootPanels { get; }
        public OwnedCollection<DockPanel> HiddenPanels { get; }
        public OwnedCollection<AutoHideContainer> AutoHideContainers { get; } = new OwnedCollection<AutoHideContainer>();
        public OwnedCollection<string> TopZIndexControls { get; } = new OwnedCollection<string>();

        public void BeginInit() { }
        public void EndInit() { }
    }
}
