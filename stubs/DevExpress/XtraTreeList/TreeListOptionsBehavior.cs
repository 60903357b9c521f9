// Stand-in for DevExpress (commercial UI suite, not served): what a tree list lets the user do. The stand-in's tree shows
// its cells without editing them; the values are held.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AutoFocusNewNode { get; set; }
        public bool AutoMoveRowFocus { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool DragNodes { get; set; }
        public bool EnableFiltering { get; set; }

        /// <summary>Whether the key and parent fields get columns too when the columns are made.</summary>
        public bool PopulateServiceColumns { get; set; }
    }
}
