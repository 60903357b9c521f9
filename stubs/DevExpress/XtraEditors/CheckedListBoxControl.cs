// Stand-in for DevExpress (commercial UI suite, not served): a list of check boxes, a WinForms
// CheckedListBox showing Items, whose CheckState follows the boxes and the boxes it.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class CheckedListBoxControl : BaseControl
    {
        readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        bool syncing;

        public CheckedListBoxControl()
        {
            Controls.Add(list);
            Items = new CheckedListBoxItemCollection(
                i => { i.CheckStateChanged += OnItemChanged; Fill(); },
                i => { i.CheckStateChanged -= OnItemChanged; Fill(); });
            // A tick on the inner box is written only into the item's CheckState. This stub raises
            // no ItemCheck or ItemChecking event of its own, unlike the DevExpress control, which
            // raises both.
            list.ItemCheck += (s, e) =>
            {
                if (syncing) return;
                syncing = true;
                try { Items[e.Index].CheckState = e.NewValue; }
                finally { syncing = false; }
            };
        }

        protected override Size DefaultSize { get { return new Size(120, 95); } }

        public CheckedListBoxItemCollection Items { get; }
        public bool CheckOnClick { get { return list.CheckOnClick; } set { list.CheckOnClick = value; } }

        void OnItemChanged(object sender, System.EventArgs e)
        {
            Fill();
        }

        void Fill()
        {
            if (syncing) return;
            syncing = true;
            try
            {
                list.Items.Clear();
                foreach (CheckedListBoxItem item in Items) list.Items.Add(item, item.CheckState);
            }
            finally { syncing = false; }
        }
    }
}
