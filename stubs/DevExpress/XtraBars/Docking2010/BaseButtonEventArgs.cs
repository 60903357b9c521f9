// Stand-in for DevExpress (commercial UI suite, not served): the data of a header button's click.
using System;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraBars.Docking2010
{
    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(IBaseButton button)
        {
            Button = button;
        }

        public IBaseButton Button { get; }
    }
}
