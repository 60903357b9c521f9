// Stand-in for DevExpress (commercial UI suite, not served): the child levels of a grid level.
using System.Collections.ObjectModel;

namespace DevExpress.XtraGrid
{
    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes)
        {
            foreach (GridLevelNode node in nodes) Add(node);
        }
    }
}
