// Stand-in for DevExpress (commercial UI suite, not served): the part of a tree list at a point.
namespace DevExpress.XtraTreeList
{
    public enum HitInfoType { None, Empty, Cell, Button, StateImage, SelectImage, Column, ColumnPanel, RowIndicator, Row }
}
