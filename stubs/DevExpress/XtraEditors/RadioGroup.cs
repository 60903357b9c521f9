// Stand-in for DevExpress (commercial UI suite, not served): a group of radio buttons, one
// WinForms RadioButton for each of Properties.Items, laid out in Properties.Columns columns (all
// in one row when 0). Its value is the checked item's Value; SelectedIndex is the index of the item
// chosen (by a click or in code), kept while the value is that item's, else of the first item with
// the value (items may share one value, e.g. null).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemRadioGroup();
        }

        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public event EventHandler SelectedIndexChanged
        {
            add { Properties.SelectedIndexChanged += value; }
            remove { Properties.SelectedIndexChanged -= value; }
        }

        int chosen = -1;

        public int SelectedIndex
        {
            get
            {
                bool kept = chosen >= 0 && chosen < Properties.Items.Count && RepositoryItemLookUpEditBase.KeyEquals(Properties.Items[chosen].Value, EditValue);
                return kept ? chosen : Properties.GetItemIndexByValue(EditValue);
            }
            set { Choose(value, false); }
        }

        /// <summary>Takes the item as chosen; its index changes also where the value stays the same.</summary>
        void Choose(int index, bool byUser)
        {
            int before = SelectedIndex;
            object value = index >= 0 && index < Properties.Items.Count ? Properties.Items[index].Value : null;
            bool sameValue = RepositoryItemLookUpEditBase.KeyEquals(value, EditValue);
            chosen = index;
            if (byUser) ChangeValueByUser(value);
            else EditValue = value;
            if (sameValue && SelectedIndex != before)
            {
                OnSelectedIndexChanged();
                ShowValue();
            }
        }

        protected override int ValueIndex { get { return SelectedIndex; } }

        protected override void OnSelectedIndexChanged()
        {
            Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            while (Controls.Count > 0) Controls[0].Dispose();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                RadioGroupItem item = Properties.Items[i];
                RadioButton b = new RadioButton { Text = item.Description, Enabled = item.Enabled, AutoCheck = false, Tag = i };
                Properties.Appearance.ApplyTo(b);
                int index = i;
                b.Click += (s, e) => { if (!Properties.ReadOnly) Choose(index, true); ShowValue(); };
                HookInner(b);
                Controls.Add(b);
            }
            LayOutItems();
        }

        void LayOutItems()
        {
            int count = Controls.Count;
            if (count == 0) return;
            int columns = Properties.Columns > 0 ? Math.Min(Properties.Columns, count) : count;
            int rows = (count + columns - 1) / columns;
            int w = Math.Max(1, ClientSize.Width / columns), h = Math.Max(1, ClientSize.Height / rows);
            for (int i = 0; i < count; i++)
                Controls[i].Bounds = new Rectangle(i % columns * w, i / columns * h, w, h);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayOutItems();
        }

        protected override void UpdateDisplay()
        {
            int index = SelectedIndex;
            foreach (Control c in Controls) ((RadioButton)c).Checked = (int)c.Tag == index;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            int index = SelectedIndex;
            if (index >= 0 && index < Controls.Count) Controls[index].Focus();
            base.OnGotFocus(e);
        }
    }
}
