// Stand-in for DevExpress (commercial UI suite, not served): a column of a tile view; tile elements show its values.
namespace DevExpress.XtraGrid.Columns
{
    public class TileViewColumn : GridColumn
    {
    }
}
