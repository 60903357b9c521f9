// Stand-in for DevExpress (commercial UI suite, not served): what a tree list lets the user rearrange; the value is held.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
    }
}
