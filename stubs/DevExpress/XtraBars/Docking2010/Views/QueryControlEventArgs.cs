// Stand-in for DevExpress (commercial UI suite, not served): asks for the control a document shows.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class QueryControlEventArgs : EventArgs
    {
        public QueryControlEventArgs(BaseDocument document)
        {
            Document = document;
        }

        public BaseDocument Document { get; }
        public Control Control { get; set; }
    }
}
