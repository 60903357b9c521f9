// Stand-in for DevExpress (commercial UI suite, not served): what a row indicator shows: its text and image.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class IndicatorObjectInfoArgs
    {
        public IndicatorObjectInfoArgs(bool isRowIndicator, AppearanceObject appearance)
        {
            IsRowIndicator = isRowIndicator;
            Appearance = appearance;
        }

        public bool IsRowIndicator { get; }
        public AppearanceObject Appearance { get; }
        public string DisplayText { get; set; } = "";
        public int ImageIndex { get; set; } = -1;
    }
}
