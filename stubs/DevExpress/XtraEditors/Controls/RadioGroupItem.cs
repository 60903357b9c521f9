// Stand-in for DevExpress (commercial UI suite, not served): one choice of a radio group: its value and the text beside it.
namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        public RadioGroupItem() : this(null, "") { }

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }
}
