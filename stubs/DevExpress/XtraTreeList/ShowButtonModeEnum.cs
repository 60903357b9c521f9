// Stand-in for DevExpress (commercial UI suite, not served): when editor buttons show in a tree list's cells.
namespace DevExpress.XtraTreeList
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowForFocusedNode, ShowOnlyInEditor }
}
