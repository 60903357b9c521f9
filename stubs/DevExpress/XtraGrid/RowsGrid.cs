// Stand-in for DevExpress (commercial UI suite, not served): the DataGridView the grid views and the tree list draw their
// rows in: virtual mode (the cells ask their owner for their texts), read-only (editing goes
// through the owner's editors), whole rows selected, double-buffered. BeforePaint lets the owner
// apply settings changed since the last paint.
using System;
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

        public event Action BeforePaint;

        /// <summary>Takes the dialog keys (Enter, Escape) of an editor open in the grid; true when taken.</summary>
        public Func<Keys, bool> EditorDialogKey { get; set; }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (!Focused && ContainsFocus && EditorDialogKey != null && EditorDialogKey(keyData)) return true;
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            BeforePaint?.Invoke();
            base.OnPaint(e);
        }
    }
}
