// Stand-in for DevExpress (commercial UI suite, not served): a text editor with buttons beside
// its text (Properties.Buttons), each a WinForms button that raises ButtonClick with its
// EditorButton. TextEditStyle makes the text read-only or hides it.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        readonly Panel buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };
        readonly Panel leftPanel = new Panel { Dock = DockStyle.Left, Width = 0 };
        EditorButton defaultButton;

        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
            Controls.Add(leftPanel);
            box.BringToFront();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }

        public event ButtonPressedEventHandler ButtonPressed
        {
            add { Properties.ButtonPressed += value; }
            remove { Properties.ButtonPressed -= value; }
        }

        /// <summary>Presses an editor button: raises ButtonPressed and ButtonClick with it.</summary>
        public virtual void PerformClick(EditorButton button)
        {
            Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        }

        /// <summary>The editor buttons that the editor shows: its Properties.Buttons, else one
        /// button of the editor's default kind.</summary>
        protected virtual IEnumerable<EditorButton> ShownButtons()
        {
            if (Properties.Buttons.Count > 0) return Properties.Buttons;
            // The default button is only shown and is never added to Properties.Buttons, so an
            // emptied Buttons collection still shows one button and its shortcut is never checked.
            // In DevExpress, a new editor's Buttons already hold that button, and clearing the
            // collection leaves no button.
            if (defaultButton == null) defaultButton = new EditorButton(DefaultButtonKind);
            return new[] { defaultButton };
        }

        /// <summary>The kind of the button shown when Properties.Buttons is empty.</summary>
        protected virtual ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Ellipsis; } }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            TextEditStyles style = Properties.TextEditStyle;
            if (style == TextEditStyles.DisableTextEditor) box.ReadOnly = true;
            box.Visible = style != TextEditStyles.HideTextEditor;
            buttonPanel.Dock = box.Visible ? DockStyle.Right : DockStyle.Fill;
            LayOutButtons();
        }

        void LayOutButtons()
        {
            ClearButtons(buttonPanel);
            ClearButtons(leftPanel);
            int right = 0, left = 0;
            foreach (EditorButton eb in ShownButtons())
            {
                if (!eb.Visible) continue;
                Button b = new Button { Text = eb.DisplayText, Image = eb.ImageOptions.GetImage(), Enabled = eb.Enabled, Tag = eb, TabStop = false, Dock = eb.IsLeft ? DockStyle.Left : DockStyle.Right };
                b.Width = eb.Width > 0 ? eb.Width : b.Image != null ? b.Image.Width + 8 : eb.Caption.Length > 0 ? TextRenderer.MeasureText(b.Text, Font).Width + 10 : 18;
                if (eb.Appearance.Options.UseForeColor) b.ForeColor = eb.Appearance.ForeColor;
                b.Click += (s, e) => PerformClick(eb);
                if (eb.IsLeft) { leftPanel.Controls.Add(b); left += b.Width; }
                else { buttonPanel.Controls.Add(b); right += b.Width; }
            }
            if (buttonPanel.Dock != DockStyle.Fill) buttonPanel.Width = right;
            leftPanel.Width = left;
        }

        static void ClearButtons(Panel panel)
        {
            while (panel.Controls.Count > 0) panel.Controls[0].Dispose();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            foreach (EditorButton eb in Properties.Buttons)
                if (eb.Visible && eb.Enabled && eb.Shortcut.IsExist && eb.Shortcut.Key == e.KeyData)
                {
                    PerformClick(eb);
                    e.Handled = true;
                    return;
                }
        }
    }
}
