// Stand-in for DevExpress (commercial UI suite, not served): how a tree list's tree lines are drawn.
namespace DevExpress.XtraTreeList
{
    public enum LineStyle { None, Percent50, Dark, Light, Wide, Large, Solid }
}
