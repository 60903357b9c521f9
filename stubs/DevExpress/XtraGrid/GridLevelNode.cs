// Stand-in for DevExpress (commercial UI suite, not served): a level of a grid's detail tree: the view that shows the
// rows of a data relation. The stand-in shows no detail views; the tree is held.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public string RelationName { get; set; } = "";
        public BaseView LevelTemplate { get; set; }
        public OwnedCollection<GridLevelNode> Nodes { get; } = new OwnedCollection<GridLevelNode>();
    }
}
