// Stand-in for DevExpress (commercial UI suite, not served): the data of an MDI tab's event.
using System;

namespace DevExpress.XtraTabbedMdi
{
    public class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page)
        {
            Page = page;
        }

        public XtraMdiTabPage Page { get; }
    }
}
