// Stand-in for DevExpress (commercial UI suite, not served): the looks of the parts of a grid view: besides a view's, the
// group rows, group panel and footer are painted with them; the others are held.
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewAppearances : ColumnViewAppearances
    {
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
    }
}
