// Stand-in for DevExpress (commercial UI suite, not served): the find panel. FindFilterColumns names the fields the
// find text is looked for in ("*": all shown columns, else field names separated by ";").
using DevExpress.XtraEditors;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public string FindFilterColumns { get; set; } = "*";
        public string FindNullPrompt { get; set; } = "";
        public bool ShowClearButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public int FindDelay { get; set; } = 1000;
        public FindMode FindMode { get; set; }
    }
}
