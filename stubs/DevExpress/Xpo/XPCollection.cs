// Stand-in for DevExpress (commercial UI suite, not served): a collection of persistent objects
// placed on a form. The form places it and binds nothing to it, so it holds no objects.
using System.ComponentModel;

namespace DevExpress.Xpo
{
    public class XPCollection : Component, ISupportInitialize
    {
        public XPCollection() { }

        public XPCollection(IContainer container) : this()
        {
            container.Add(this);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
