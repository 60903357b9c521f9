// Stand-in for DevExpress (commercial UI suite, not served): the settings of a text editor.
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;
        CharacterCasing characterCasing;

        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return characterCasing; } set { characterCasing = value; OnPropertiesChanged(); } }
        public MaskProperties Mask { get; } = new MaskProperties();
        public bool UseSystemPasswordChar { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public bool HideSelection { get; set; } = true;

        protected override BaseEdit NewEditor()
        {
            return new TextEdit();
        }

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemTextEdit t = item as RepositoryItemTextEdit;
            if (t != null)
            {
                maxLength = t.MaxLength; passwordChar = t.PasswordChar; characterCasing = t.CharacterCasing;
                Mask.Assign(t.Mask);
                UseSystemPasswordChar = t.UseSystemPasswordChar;
                ValidateOnEnterKey = t.ValidateOnEnterKey;
            }
            base.Assign(item);
        }
    }
}
