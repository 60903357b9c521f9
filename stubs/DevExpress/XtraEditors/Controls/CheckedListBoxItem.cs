// Stand-in for DevExpress (commercial UI suite, not served): an item of a checked list box: its value, text and check state.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItem : ListBoxItem
    {
        public CheckedListBoxItem() { }

        public CheckedListBoxItem(object value) : base(value) { }

        public CheckedListBoxItem(object value, string description) : base(value)
        {
            Description = description;
        }

        public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description)
        {
            CheckState = checkState;
        }

        public string Description { get; set; }
        CheckState checkState;

        /// <summary>Raised when the check state changes, so a list showing the item follows.</summary>
        internal event System.EventHandler CheckStateChanged;

        public CheckState CheckState
        {
            get { return checkState; }
            set { checkState = value; CheckStateChanged?.Invoke(this, System.EventArgs.Empty); }
        }
        public bool Enabled { get; set; } = true;

        public override string ToString()
        {
            return Description ?? base.ToString();
        }
    }
}
