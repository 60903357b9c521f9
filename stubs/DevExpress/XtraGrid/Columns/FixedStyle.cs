// Stand-in for DevExpress (commercial UI suite, not served): where a column is anchored.
namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }
}
