// Stand-in for DevExpress (commercial UI suite, not served): which panel of a split container keeps its size when the container resizes.
namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel { None, Panel1, Panel2 }
}
