// Stand-in for DevExpress (commercial UI suite, not served): a master row whose detail was expanded or collapsed.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class CustomMasterRowEventArgs : EventArgs
    {
        public CustomMasterRowEventArgs(int rowHandle, int relationIndex)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
        }

        public int RowHandle { get; }
        public int RelationIndex { get; }
    }
}
