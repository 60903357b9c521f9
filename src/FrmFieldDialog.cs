/*
 * Builds a fixed dialog whose captions and editors sit in a two-column table, with save and cancel
 * buttons underneath. A subclass calls AddField once per editor and implements btnSave_Click.
 * OnLoad then measures the filled table once to place the buttons and size the window, so every
 * field must be added before the form loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// The back office's add/edit dialogs laid out alike: captioned editors in two columns, 保存 and
    /// 取消 under them, the window sized to them as it loads. Each dialog adds its editors and saves.
    /// </summary>
    public abstract class FrmFieldDialog : XtraForm
    {
        readonly TableLayoutPanel panel = new TableLayoutPanel();
        readonly SimpleButton btnSave = new SimpleButton();
        readonly SimpleButton btnCancel = new SimpleButton();
        readonly int editorWidth;

        protected FrmFieldDialog(string caption, int captionWidth, int editorWidth)
        {
            this.editorWidth = editorWidth;
            Text = caption;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            panel.ColumnCount = 2;
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, captionWidth));
            // The editor column is 10 pixels wider than the editors, which AddField sets to
            // exactly editorWidth.
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, editorWidth + 10));
            panel.Location = new Point(12, 12);
            panel.AutoSize = true;
            btnSave.Text = "保存";
            btnSave.Size = new Size(80, 28);
            btnSave.Click += btnSave_Click;
            btnCancel.Text = "取消";
            btnCancel.Size = new Size(80, 28);
            // Cancel closes a modal dialog with no handler; save has none, so btnSave_Click must
            // close the form itself.
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(panel);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            // Enter triggers save and Esc triggers cancel.
            AcceptButton = btnSave;
            CancelButton = btnCancel;
        }

        /// <summary>Adds an editor, named, under its caption.</summary>
        protected void AddField(string name, string caption, BaseEdit editor)
        {
            LabelControl label = new LabelControl();
            label.Text = caption + "：";
            label.Anchor = AnchorStyles.Left;
            editor.Name = name;
            editor.Width = editorWidth;
            // With two columns the table fills left to right, so each label-then-editor pair makes
            // one row; adding them in the other order would swap the columns.
            panel.Controls.Add(label);
            panel.Controls.Add(editor);
        }

        /// <summary>保存</summary>
        protected abstract void btnSave_Click(object sender, EventArgs e);

        protected override void OnLoad(EventArgs e)
        {
            // For a 300×200 table at (12,12), save goes to (142,224) and cancel to (232,224),
            // ending flush with the table's right edge at 312. The client area becomes 324×264.
            Size size = panel.GetPreferredSize(Size.Empty);
            btnSave.Location = new Point(panel.Left + size.Width - 170, panel.Top + size.Height + 12);
            btnCancel.Location = new Point(btnSave.Right + 10, btnSave.Top);
            ClientSize = new Size(panel.Left + size.Width + 12, btnSave.Bottom + 12);
            // Base Load runs last, so Load handlers see the final size.
            base.OnLoad(e);
        }
    }
}
