// Stand-in for DevExpress (commercial UI suite, not served): the settings of a radio group: its items and how many columns they take.
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;

        public RepositoryItemRadioGroup()
        {
            Items = new OwnedCollection<RadioGroupItem>(i => OnPropertiesChanged(), i => OnPropertiesChanged());
        }

        public OwnedCollection<RadioGroupItem> Items { get; }
        public int Columns { get { return columns; } set { columns = value; OnPropertiesChanged(); } }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool EnableFocusRect { get; set; }

        public event EventHandler SelectedIndexChanged;

        public void RaiseSelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedIndexChanged?.Invoke(sender, e);
        }

        protected override string FormatValue(object value)
        {
            int i = GetItemIndexByValue(value);
            return i < 0 ? base.FormatValue(value) : Items[i].Description;
        }

        /// <summary>The index of the item with the value, or -1.</summary>
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Items.Count; i++)
                if (RepositoryItemLookUpEditBase.KeyEquals(Items[i].Value, value)) return i;
            return -1;
        }

        protected override BaseEdit NewEditor()
        {
            return new RadioGroup();
        }

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemRadioGroup r = item as RepositoryItemRadioGroup;
            if (r != null)
            {
                Items.Clear();
                foreach (RadioGroupItem i in r.Items) Items.Add(i);
                columns = r.Columns; GlyphAlignment = r.GlyphAlignment;
                SelectedIndexChanged = r.SelectedIndexChanged;
            }
            base.Assign(item);
        }
    }
}
