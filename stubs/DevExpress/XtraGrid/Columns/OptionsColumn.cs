// Stand-in for DevExpress (commercial UI suite, not served): what a column allows. AllowEdit,
// ReadOnly, AllowSort and AllowFocus are honoured by the view; the rest are held.
namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public Utils.DefaultBoolean AllowSort { get; set; } = Utils.DefaultBoolean.Default;
        public bool AllowFocus { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public Utils.DefaultBoolean AllowMerge { get; set; } = Utils.DefaultBoolean.Default;
        public bool ShowCaption { get; set; } = true;
    }
}
