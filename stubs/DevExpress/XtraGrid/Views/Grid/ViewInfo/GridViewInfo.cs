// Stand-in for DevExpress (commercial UI suite, not served): the drawn layout of a grid view: where its cells are.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridViewInfo
    {
        readonly GridView view;
        readonly GridViewPanel panel;

        internal GridViewInfo(GridView view, GridViewPanel panel)
        {
            this.view = view;
            this.panel = panel;
        }

        /// <summary>The cell of a row and column, or null when it is not shown.</summary>
        public GridCellInfo GetGridCellInfo(int rowHandle, GridColumn column)
        {
            System.Drawing.Rectangle bounds = panel.GetCellBoundsInGrid(rowHandle, column);
            return bounds.IsEmpty ? null : new GridCellInfo(rowHandle, column, bounds, view.GetRowCellValue(rowHandle, column));
        }
    }
}
