// Stand-in for DevExpress (commercial UI suite, not served): the settings of an editor whose drop-down is a panel of the form.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        PopupContainerControl popupControl;

        /// <summary>The panel shown as the drop-down; it stays hidden on the form until then.</summary>
        public PopupContainerControl PopupControl
        {
            get { return popupControl; }
            set
            {
                popupControl = value;
                if (value != null && value.OwnerEdit == null) value.Visible = false;
            }
        }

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
