// Stand-in for DevExpress (commercial UI suite, not served): a row indicator (the cell left of a row) about to be drawn. A
// handler sets Info.DisplayText, or draws it itself and sets Handled.
using System;
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(Graphics graphics, Rectangle bounds, int rowHandle, IndicatorObjectInfoArgs info)
        {
            Graphics = graphics;
            Bounds = bounds;
            RowHandle = rowHandle;
            Info = info;
        }

        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public Utils.AppearanceObject Appearance { get { return Info.Appearance; } }
        public bool Handled { get; set; }
    }
}
