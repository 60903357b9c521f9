// Stand-in for DevExpress (commercial UI suite, not served): says which panel or header button was pressed.
using System;

namespace DevExpress.XtraBars.Docking2010
{
    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(IButton button)
        {
            Button = button;
        }

        public IButton Button { get; }
    }
}
