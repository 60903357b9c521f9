using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 编辑：the add/edit dialog of a node of the back office's trees (groups, roles, rights,
    /// controls) and of a worker. Each dialog adds its editors; 保存 checks that the first one (the
    /// name) is filled, saves, and closes with OK when the business layer reports no error.
    /// </summary>
    public abstract class FrmEditNode : XtraForm
    {
        readonly TableLayoutPanel panel = new TableLayoutPanel();
        readonly SimpleButton btnSave = new SimpleButton();
        readonly SimpleButton btnCancel = new SimpleButton();
        TextEdit nameEdit;
        string nameCaption;

        protected FrmEditNode(string caption)
        {
            Text = caption;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            panel.ColumnCount = 2;
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 230));
            panel.Location = new Point(12, 12);
            panel.AutoSize = true;
            btnSave.Text = "保存";
            btnSave.Size = new Size(80, 28);
            btnSave.Click += btnSave_Click;
            btnCancel.Text = "取消";
            btnCancel.Size = new Size(80, 28);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(panel);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            AcceptButton = btnSave;
            CancelButton = btnCancel;
        }

        /// <summary>Adds an editor under its caption; the first text editor added is the required name.</summary>
        protected T Add<T>(string name, string caption, T editor) where T : BaseEdit
        {
            LabelControl label = new LabelControl();
            label.Text = caption + "：";
            label.Anchor = AnchorStyles.Left;
            editor.Name = name;
            editor.Width = 220;
            panel.Controls.Add(label);
            panel.Controls.Add(editor);
            if (nameEdit == null && editor is TextEdit)
            {
                nameEdit = editor as TextEdit;
                nameCaption = caption;
            }
            return editor;
        }

        /// <summary>A check box for the use flag (使用), ticked unless told.</summary>
        protected CheckEdit AddUseFlag(bool inUse)
        {
            CheckEdit edit = new CheckEdit();
            edit.Properties.Caption = "使用";
            edit.Checked = inUse;
            return Add("chkUseFlag", "使用状态", edit);
        }

        /// <summary>Saves what the editors hold; "" when saved, else why not.</summary>
        protected abstract string Save();

        protected override void OnLoad(EventArgs e)
        {
            Size size = panel.GetPreferredSize(Size.Empty);
            btnSave.Location = new Point(panel.Left + size.Width - 170, panel.Top + size.Height + 12);
            btnCancel.Location = new Point(btnSave.Right + 10, btnSave.Top);
            ClientSize = new Size(panel.Left + size.Width + 12, btnSave.Bottom + 12);
            base.OnLoad(e);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (nameEdit != null && nameEdit.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入" + nameCaption + "！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                nameEdit.Focus();
                return;
            }
            string err = Save();
            if (!string.IsNullOrEmpty(err))
            {
                XtraMessageBox.Show(err, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
