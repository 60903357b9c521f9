// Stand-in for DevExpress (commercial UI suite, not served): how a document manager shows its
// documents. A view gets each document's control through QueryControl and lays the documents out
// in the control it makes for its container.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        protected BaseView() { }

        protected BaseView(IContainer container) : this()
        {
            container.Add(this);
        }

        public OwnedCollection<BaseDocument> Documents { get; } = new OwnedCollection<BaseDocument>();
        public DocumentManager Manager { get; internal set; }

        public event QueryControlEventHandler QueryControl;

        /// <summary>The document's control, asked of the QueryControl handler the first time.</summary>
        protected Control GetControl(BaseDocument document)
        {
            if (document.Control == null)
            {
                QueryControlEventArgs e = new QueryControlEventArgs(document);
                QueryControl?.Invoke(this, e);
                document.Control = e.Control;
            }
            return document.Control;
        }

        /// <summary>A control showing the documents, to fill the manager's container.</summary>
        protected internal abstract Control CreateHost();

        /// <summary>Wires a document's shown part to raise the manager's DocumentActivate.</summary>
        protected void WatchActivation(Control shown, BaseDocument document)
        {
            shown.Enter += (s, e) => Manager?.RaiseDocumentActivate(document);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
