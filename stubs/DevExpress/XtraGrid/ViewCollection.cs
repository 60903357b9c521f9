// Stand-in for DevExpress (commercial UI suite, not served): the views of a grid control; each view added belongs to the grid.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class ViewCollection : OwnedCollection<BaseView>
    {
        public ViewCollection(GridControl grid)
            : base(view => { if (view.GridControl != grid) view.GridControl = grid; })
        {
        }

        /// <summary>A view is held once (the designer adds the main view again).</summary>
        protected override void InsertItem(int index, BaseView item)
        {
            if (!Contains(item)) base.InsertItem(index, item);
        }
    }
}
