// Stand-in for DevExpress (commercial UI suite, not served): the settings of a grid lookup.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        protected override BaseEdit NewEditor()
        {
            return new GridLookUpEdit();
        }
    }
}
