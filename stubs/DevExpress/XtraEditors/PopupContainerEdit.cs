// Stand-in for DevExpress (commercial UI suite, not served): an editor whose drop-down is a panel
// of the form (Properties.PopupControl); the form's code sets the value and closes it. The panel
// goes back to its place on the form when the drop-down closes.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PopupContainerEdit : PopupBaseEdit
    {
        Control oldParent;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPopupContainerEdit();
        }

        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        protected override Control CreatePopupControl()
        {
            PopupContainerControl panel = Properties.PopupControl;
            if (panel == null) return null;
            oldParent = panel.Parent;
            Panel holder = new Panel { Size = panel.Size };
            holder.Controls.Add(panel);
            panel.Location = System.Drawing.Point.Empty;
            panel.OwnerEdit = this;
            panel.Visible = true;
            return holder;
        }

        protected override void OnPopupClosing(ToolStripDropDownClosingEventArgs e, ref PopupCloseMode mode)
        {
            PopupContainerControl panel = Properties.PopupControl;
            if (panel == null) return;
            panel.OwnerEdit = null;
            panel.Visible = false;
            if (panel.Parent != null) panel.Parent.Controls.Remove(panel);
            if (oldParent != null) oldParent.Controls.Add(panel);
        }
    }
}
