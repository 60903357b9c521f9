// Stand-in for DevExpress (commercial UI suite, not served): a column of a banded grid view.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : Columns.GridColumn
    {
    }
}
