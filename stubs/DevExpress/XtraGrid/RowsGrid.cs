// Stand-in for DevExpress (commercial UI suite, not served): the DataGridView the grid views and the tree list draw their
// rows in: virtual mode (the cells ask their owner for their texts), read-only (editing goes
// through the owner's editors), whole rows selected, double-buffered.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    internal class RowsGrid : DataGridView
    {
        public RowsGrid()
        {
            Dock = DockStyle.Fill;
            VirtualMode = true;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
            DoubleBuffered = true;
        }
    }
}
