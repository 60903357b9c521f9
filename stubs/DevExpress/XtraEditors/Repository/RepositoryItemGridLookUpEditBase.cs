// Stand-in for DevExpress (commercial UI suite, not served): the settings of a lookup whose drop-down is a grid view: the view's visible columns
// are the drop-down's columns.
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        public GridView View { get; set; } = new GridView();
        public GridLookUpViewType ViewType { get; set; }

        /// <summary>The view of the drop-down (View, as its base type).</summary>
        public ColumnView PopupView
        {
            get { return View; }
            set { View = value as GridView ?? View; }
        }

        /// <summary>The fields and captions of the view's visible columns.</summary>
        public List<KeyValuePair<string, string>> GetPopupColumns()
        {
            List<KeyValuePair<string, string>> columns = new List<KeyValuePair<string, string>>();
            foreach (GridColumn c in View.VisibleColumns) columns.Add(new KeyValuePair<string, string>(c.FieldName, c.GetTextCaption()));
            return columns;
        }

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemGridLookUpEditBase g = item as RepositoryItemGridLookUpEditBase;
            if (g != null) { View = g.View; ViewType = g.ViewType; }
            base.Assign(item);
        }
    }
}
