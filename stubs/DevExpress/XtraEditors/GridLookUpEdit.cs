// Stand-in for DevExpress (commercial UI suite, not served): a lookup whose drop-down shows the rows in a grid view's columns.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemGridLookUpEdit();
        }

        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }
    }
}
