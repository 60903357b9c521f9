// Stand-in for DevExpress (commercial UI suite, not served): what a tree list shows: the column headers, the indicator and
// the even/odd row colours are honoured; the rest is held.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsView
    {
        public bool ShowColumns { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowIndentAsRowStyle { get; set; }
        public bool ShowSummaryFooter { get; set; }
    }
}
