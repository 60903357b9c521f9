// Stand-in for DevExpress (commercial UI suite, not served): a one-line text editor, a WinForms
// TextBox inside. Its text is its EditValue.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox box;
        bool syncing;

        public TextEdit()
        {
            box = CreateTextBox();
            box.Dock = DockStyle.Fill;
            box.TextChanged += (s, e) =>
            {
                if (syncing) return;
                syncing = true;
                try { EditValue = box.Text; base.Text = box.Text; }
                finally { syncing = false; }
            };
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.KeyPress += (s, e) => OnKeyPress(e);
            box.KeyUp += (s, e) => OnKeyUp(e);
            box.Enter += (s, e) => OnEnter(e);
            box.Leave += (s, e) => OnLeave(e);
            box.Click += (s, e) => OnClick(e);
            box.DoubleClick += (s, e) => OnDoubleClick(e);
            box.MouseDown += (s, e) => OnMouseDown(e);
            Controls.Add(box);
            Size = new Size(100, 20);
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

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                base.EditValue = value;
                if (!syncing)
                {
                    syncing = true;
                    try { box.Text = Properties.GetDisplayText(value); base.Text = box.Text; }
                    finally { syncing = false; }
                }
            }
        }

        public override string Text
        {
            get { return box.Text; }
            set { EditValue = value; }
        }

        public override bool ReadOnly
        {
            get { return base.ReadOnly; }
            set { base.ReadOnly = value; box.ReadOnly = value; }
        }

        public void SelectAll() { box.SelectAll(); }
        public new bool Focus() { return box.Focus(); }
        public int SelectionStart { get { return box.SelectionStart; } set { box.SelectionStart = value; } }
        public int SelectionLength { get { return box.SelectionLength; } set { box.SelectionLength = value; } }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            box.ReadOnly = Properties.ReadOnly;
            box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            if (Properties.PasswordChar != '\0') box.PasswordChar = Properties.PasswordChar;
            box.CharacterCasing = Properties.CharacterCasing;
        }
    }
}
