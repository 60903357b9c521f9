// Stand-in for DevExpress (commercial UI suite, not served): the header button of a tab control that was pressed.
using System;
using DevExpress.XtraTab.Buttons;

namespace DevExpress.XtraTab.ViewInfo
{
    public class CustomHeaderButtonEventArgs : EventArgs
    {
        public CustomHeaderButtonEventArgs(CustomHeaderButton button, XtraTabPage activePage)
        {
            Button = button;
            ActivePage = activePage;
        }

        public CustomHeaderButton Button { get; }
        public XtraTabPage ActivePage { get; }
    }
}
