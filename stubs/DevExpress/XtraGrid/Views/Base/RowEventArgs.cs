// Stand-in for DevExpress (commercial UI suite, not served): an event about a row of a view.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }
}
