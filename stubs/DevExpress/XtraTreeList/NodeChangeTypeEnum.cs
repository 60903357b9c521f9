// Stand-in for DevExpress (commercial UI suite, not served): what changed in a node.
namespace DevExpress.XtraTreeList
{
    public enum NodeChangeTypeEnum { Add, Remove, Expanded, Collapsed, Tag, CheckedState, Selected, ParentNode, ImageIndex }
}
