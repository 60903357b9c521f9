// Stand-in for DevExpress (commercial UI suite, not served): the settings of a text editor.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        public int MaxLength { get; set; }
        public char PasswordChar { get; set; }
        public CharacterCasing CharacterCasing { get; set; }

        public override BaseEdit CreateEditor()
        {
            TextEdit edit = new TextEdit();
            edit.Properties.Assign(this);
            return edit;
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemTextEdit t = item as RepositoryItemTextEdit;
            if (t != null) { MaxLength = t.MaxLength; PasswordChar = t.PasswordChar; CharacterCasing = t.CharacterCasing; }
        }
    }
}
