// Stand-in for DevExpress (commercial UI suite, not served): a lookup's request for a new value (its Add New button); the handler sets NewValue.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class AddNewValueEventArgs : EventArgs
    {
        public object NewValue { get; set; }
        public bool Cancel { get; set; }
    }
}
