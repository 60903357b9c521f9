// Stand-in for DevExpress (commercial UI suite, not served): how the keyboard moves a tree list's focus; the values are held.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsNavigation
    {
        public bool AutoFocusNewNode { get; set; }
        public bool AutoMoveRowFocus { get; set; }
    }
}
