// Stand-in for DevExpress (commercial UI suite, not served): when editor buttons show in cells.
namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
}
