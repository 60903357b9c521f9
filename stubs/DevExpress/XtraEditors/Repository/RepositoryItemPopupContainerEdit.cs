// Stand-in for DevExpress (commercial UI suite, not served): the settings of an editor whose drop-down is a panel of the form.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }

        protected override BaseEdit NewEditor()
        {
            return new PopupContainerEdit();
        }

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemPopupContainerEdit p = item as RepositoryItemPopupContainerEdit;
            if (p != null) PopupControl = p.PopupControl;
            base.Assign(item);
        }
    }
}
