// Stand-in for DevExpress (commercial UI suite, not served): where a cell of a grid view is drawn.
using System.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridCellInfo
    {
        public GridCellInfo(int rowHandle, GridColumn column, Rectangle bounds, object cellValue)
        {
            RowHandle = rowHandle;
            Column = column;
            Bounds = bounds;
            CellValue = cellValue;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        /// <summary>The cell's bounds in the grid control.</summary>
        public Rectangle Bounds { get; }
        public object CellValue { get; }
    }
}
