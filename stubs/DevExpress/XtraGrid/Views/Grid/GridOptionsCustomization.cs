// Stand-in for DevExpress (commercial UI suite, not served): what a grid view lets the user rearrange. AllowSort and
// AllowColumnResizing are honoured; the rest is held.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public DefaultBoolean AllowMergedGrouping { get; set; }
        public Utils.Controls.SnapMode CustomizationFormSnapMode { get; set; }
    }
}
