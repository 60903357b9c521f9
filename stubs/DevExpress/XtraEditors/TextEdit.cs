// Stand-in for DevExpress (commercial UI suite, not served): a one-line text editor, a WinForms
// TextBox inside. Its text is its EditValue; an input mask limits what may be typed.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox box;

        public TextEdit()
        {
            box = CreateTextBox();
            box.Dock = DockStyle.Fill;
            box.TextChanged += (s, e) => { if (!Showing) OnTextTyped(); };
            box.Leave += (s, e) => CommitText();
            HookInner(box);
            Controls.Add(box);
        }

        protected virtual TextBox CreateTextBox()
        {
            return new TextBox();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        protected override Control InnerControl { get { return box; } }

        /// <summary>Takes the text as the user types it (a text editor's value is its text).</summary>
        protected virtual void OnTextTyped()
        {
            ChangeValueByUser(box.Text);
        }

        /// <summary>Takes the typed text when the user leaves it or presses Enter (editors whose
        /// value is parsed from the text).</summary>
        protected virtual void CommitText() { }

        /// <summary>Whether the text box holds other text than the value's.</summary>
        protected bool TextTyped { get { return box.Text != Properties.GetEditText(EditValue); } }

        protected override void UpdateDisplay()
        {
            box.Text = Properties.GetEditText(EditValue);
        }

        public override string Text
        {
            get { return SettingValue ? Properties.GetEditText(EditValue) : box.Text; }
            set { EditValue = value; }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            RepositoryItemTextEdit p = Properties;
            box.ReadOnly = p.ReadOnly;
            box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            box.PasswordChar = p.PasswordChar;
            box.UseSystemPasswordChar = p.UseSystemPasswordChar;
            box.CharacterCasing = p.CharacterCasing;
            box.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.Fixed3D;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) CommitText();
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar)) return;
            string typed = box.Text.Remove(box.SelectionStart, box.SelectionLength).Insert(box.SelectionStart, e.KeyChar.ToString());
            if (!Properties.Mask.IsAllowed(typed)) e.Handled = true;
        }

        public override void SelectAll() { box.SelectAll(); }
        public void Select(int start, int length) { box.Select(start, length); }
        public void DeselectAll() { box.DeselectAll(); }
        public int SelectionStart { get { return box.SelectionStart; } set { box.SelectionStart = value; } }
        public int SelectionLength { get { return box.SelectionLength; } set { box.SelectionLength = value; } }
        public string SelectedText { get { return box.SelectedText; } set { box.SelectedText = value; } }

        /// <summary>The text box inside the editor.</summary>
        public TextBox MaskBox { get { return box; } }
    }
}
