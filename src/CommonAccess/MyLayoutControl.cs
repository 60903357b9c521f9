using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace CommonAccess
{
    /// <summary>Helpers for the entry panels laid out in a layout control.</summary>
    public static class MyLayoutControl
    {
        /// <summary>Empties every editor of the panel (check boxes unticked), but for the one of that name.</summary>
        public static void InitPageControls(this LayoutControl layout, string exceptName)
        {
            Clear(layout, exceptName);
        }

        static void Clear(Control parent, string exceptName)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Name != exceptName)
                {
                    if (c is CheckEdit) ((CheckEdit)c).Checked = false;
                    else if (c is BaseEdit) ((BaseEdit)c).EditValue = null;
                }
                Clear(c, exceptName);
            }
        }

        /// <summary>Shows or hides an item of the panel with its caption.</summary>
        public static void VisibleLayoutItem(this LayoutControl layout, LayoutControlItem item, bool visible)
        {
            item.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
    }
}
