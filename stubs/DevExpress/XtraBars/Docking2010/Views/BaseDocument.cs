// Stand-in for DevExpress (commercial UI suite, not served): a document of a document manager's
// view: a caption and the control shown for it, which the view's QueryControl handler creates.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseDocument : Component, ISupportInitialize
    {
        public BaseDocument() { }

        public BaseDocument(IContainer container) : this()
        {
            container.Add(this);
        }

        public string Caption { get; set; }
        public string ControlName { get; set; }
        public string ControlTypeName { get; set; }

        /// <summary>The control the document shows.</summary>
        public Control Control { get; internal set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
