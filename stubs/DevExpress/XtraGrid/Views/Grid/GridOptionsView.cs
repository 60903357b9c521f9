// Stand-in for DevExpress (commercial UI suite, not served): what a grid view shows: the group panel, the row indicator, the
// column headers, the footer and the even/odd row colours are honoured; the rest is held.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView : ColumnViewOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
        public bool ShowGroupedColumns { get; set; }
    }
}
