// Stand-in for DevExpress (commercial UI suite, not served): what a view shows. The values are held.
namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsView
    {
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowViewCaption { get; set; }
    }
}
