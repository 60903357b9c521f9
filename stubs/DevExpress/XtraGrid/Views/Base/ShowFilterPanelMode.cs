// Stand-in for DevExpress (commercial UI suite, not served): when the filter panel shows.
namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
}
