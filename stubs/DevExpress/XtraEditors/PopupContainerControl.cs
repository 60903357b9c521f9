// Stand-in for DevExpress (commercial UI suite, not served): a panel of a form that a popup
// container editor shows as its drop-down.
namespace DevExpress.XtraEditors
{
    public class PopupContainerControl : PanelControl
    {
        /// <summary>The editor whose drop-down shows the panel now.</summary>
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }
}
