// Stand-in for DevExpress (commercial UI suite, not served): shows the documents of its view in
// its container control, filling the room the container's other controls leave.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component, ISupportInitialize
    {
        bool initializing;
        BaseView view;
        Control containerControl, host;

        public DocumentManager()
        {
            ViewCollection = new OwnedCollection<BaseView>(v => v.Manager = this);
        }

        public DocumentManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public OwnedCollection<BaseView> ViewCollection { get; }

        public BaseView View
        {
            get { return view; }
            set
            {
                view = value;
                if (value != null) value.Manager = this;
                Show();
            }
        }

        public Control ContainerControl
        {
            get { return containerControl; }
            set { containerControl = value; Show(); }
        }

        public event DocumentEventHandler DocumentActivate;

        internal void RaiseDocumentActivate(BaseDocument document)
        {
            DocumentActivate?.Invoke(this, new DocumentEventArgs(document));
        }

        void Show()
        {
            if (initializing) return;
            host?.Dispose();
            host = null;
            if (view == null || containerControl == null) return;
            // In this stub the view's documents appear in a plain WinForms control that the view
            // builds afresh on each call, replacing the earlier one, rather than being drawn by
            // DevExpress's own view.
            host = view.CreateHost();
            host.Dock = DockStyle.Fill;
            containerControl.Controls.Add(host);
            host.BringToFront();
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Show();
        }
    }
}
