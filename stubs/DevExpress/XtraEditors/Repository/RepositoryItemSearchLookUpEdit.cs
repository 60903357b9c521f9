// Stand-in for DevExpress (commercial UI suite, not served): the settings of a lookup whose drop-down has a search box and, when ShowAddNewButton,
// an Add New button that raises AddNewValue.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public bool ShowAddNewButton { get; set; }

        public event AddNewValueEventHandler AddNewValue;

        public void RaiseAddNewValue(object sender, AddNewValueEventArgs e)
        {
            AddNewValue?.Invoke(sender, e);
        }

        protected override BaseEdit NewEditor()
        {
            return new SearchLookUpEdit();
        }

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemSearchLookUpEdit s = item as RepositoryItemSearchLookUpEdit;
            if (s != null) { ShowAddNewButton = s.ShowAddNewButton; AddNewValue = s.AddNewValue; }
            base.Assign(item);
        }
    }
}
