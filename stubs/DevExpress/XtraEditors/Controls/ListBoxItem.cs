// Stand-in for DevExpress (commercial UI suite, not served): an item of a list box: its value and the text shown.
namespace DevExpress.XtraEditors.Controls
{
    public class ListBoxItem
    {
        public ListBoxItem() { }

        public ListBoxItem(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
        public object Tag { get; set; }

        public override string ToString()
        {
            return Value == null ? "" : Value.ToString();
        }
    }
}
