// Stand-in for DevExpress (commercial UI suite, not served): the base of the lookups whose drop-down lists the rows in the visible columns of a grid
// view (Properties.View), else by the display member.
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemGridLookUpEditBase();
        }

        public new RepositoryItemGridLookUpEditBase Properties { get { return (RepositoryItemGridLookUpEditBase)base.Properties; } }

        protected override List<KeyValuePair<string, string>> PopupColumns()
        {
            List<KeyValuePair<string, string>> columns = Properties.GetPopupColumns();
            return columns.Count > 0 ? columns : base.PopupColumns();
        }
    }
}
