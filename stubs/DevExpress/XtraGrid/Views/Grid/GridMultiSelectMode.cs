// Stand-in for DevExpress (commercial UI suite, not served): what a multi-selecting grid view selects.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
}
