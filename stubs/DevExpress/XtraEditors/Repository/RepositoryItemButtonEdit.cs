// Stand-in for DevExpress (commercial UI suite, not served): the settings of a button editor: its buttons and whether its text may be typed.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>Raised by an editor made from this item when one of its buttons is pressed.</summary>
        public void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonPressed?.Invoke(sender, e);
            ButtonClick?.Invoke(sender, e);
        }

        protected override BaseEdit NewEditor()
        {
            return new ButtonEdit();
        }

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemButtonEdit b = item as RepositoryItemButtonEdit;
            if (b != null)
            {
                Buttons.Assign(b.Buttons);
                textEditStyle = b.TextEditStyle;
                ButtonClick = b.ButtonClick;
                ButtonPressed = b.ButtonPressed;
            }
            base.Assign(item);
        }
    }
}
