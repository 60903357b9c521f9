// Stand-in for DevExpress (commercial UI suite, not served): the roles of a tile view's columns; GroupColumn groups its tiles.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewColumns
    {
        readonly TileView view;
        GridColumn groupColumn;

        internal TileViewColumns(TileView view)
        {
            this.view = view;
        }

        public GridColumn GroupColumn
        {
            get { return groupColumn; }
            set
            {
                view.ClearGrouping();
                groupColumn = value;
                if (value != null) value.GroupIndex = 0;
            }
        }
    }
}
