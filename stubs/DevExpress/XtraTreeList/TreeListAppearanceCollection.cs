// Stand-in for DevExpress (commercial UI suite, not served): the looks of the parts of a tree list: a view's, and its tree
// lines.
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraTreeList
{
    public class TreeListAppearanceCollection : ColumnViewAppearances
    {
        public AppearanceObject TreeLine { get; } = new AppearanceObject();
    }
}
