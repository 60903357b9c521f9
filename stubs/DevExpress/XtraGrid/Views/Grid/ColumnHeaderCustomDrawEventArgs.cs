// Stand-in for DevExpress (commercial UI suite, not served): a column header about to be drawn; a handler may draw it and
// set Handled.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(Graphics graphics, Rectangle bounds, GridColumn column, AppearanceObject appearance)
        {
            Graphics = graphics;
            Bounds = bounds;
            Column = column;
            Appearance = appearance;
        }

        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }
}
