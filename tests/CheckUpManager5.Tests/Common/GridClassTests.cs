/*
 * Moves rows in a grid sorted on a place column by swapping place values with a neighbour.
 * Dictionary builds three rows whose places are 3, 2 and 1, shown highest first. Each test focuses
 * a row by name, asks for a move and then reads the table and the view.
 */
using System.Data;
using CommonAccess;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.Common
{
    public class GridClassTests
    {
        /// <summary>A dictionary grid as the parameter screens show it: sorted on PLACE, highest first.</summary>
        static GridView Dictionary(out DataTable dt)
        {
            dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("NAME", typeof(string));
            dt.Columns.Add("PLACE", typeof(int));
            dt.Rows.Add(1, "内科", 3);
            dt.Rows.Add(2, "外科", 2);
            dt.Rows.Add(3, "眼科", 1);
            GridControl grid = new GridControl();
            GridView view = new GridView(grid);
            grid.MainView = view;
            grid.DataSource = dt;
            // Sorting descending on PLACE makes visible order 内科, 外科, 眼科, while the table's row
            // order stays 1, 2, 3.
            view.Columns["PLACE"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            return view;
        }

        [Fact]
        public void MovingARowUpSwapsItsPlaceWithTheRowAboveAndKeepsItFocused()
        {
            DataTable dt;
            GridView view = Dictionary(out dt);
            GridClass.QuickFind(view, "NAME", "外科", GridClass.Postion.Left);

            GridClass.DeSetRecordMovePrv(view, "PLACE", GridClass.SortOrder.Desc);

            // 外科 (table row 1) and 内科 (table row 0) traded places 2 and 3, so the resorted view
            // shows 外科 first.
            Assert.Equal(3, dt.Rows[1]["PLACE"]);
            Assert.Equal(2, dt.Rows[0]["PLACE"]);
            Assert.Equal("外科", GridClass.DeGetRowCellValue(view, view.GetVisibleRowHandle(0), "NAME"));
            // A read with handle -1 is expected to give the same name as the focused row, which
            // shows the moved row kept the focus.
            Assert.Equal("外科", GridClass.DeGetRowCellValue(view, -1, "NAME"));
        }

        [Fact]
        public void TheLastRowCannotMoveDown()
        {
            DataTable dt;
            GridView view = Dictionary(out dt);
            GridClass.QuickFind(view, "NAME", "眼科", GridClass.Postion.EqualTo);

            GridClass.DeSetRecordMoveNext(view, "PLACE", GridClass.SortOrder.Desc);

            // 眼科 is already at the bottom with place 1, so the move changes nothing and the focus
            // stays on it.
            Assert.Equal(1, dt.Rows[2]["PLACE"]);
            Assert.Equal("眼科", GridClass.DeGetRowCellValue(view, -1, "NAME"));
        }
    }
}
