// Stand-in for DevExpress (commercial UI suite, not served): how a tree list marks the focused node; the values are held.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool InvertSelection { get; set; }
    }
}
