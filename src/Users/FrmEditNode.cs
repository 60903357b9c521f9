using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 编辑：the add/edit dialog of a node of the back office's trees (groups, roles, rights,
    /// controls) and of a worker. Each dialog adds its editors; 保存 checks that the first one (the
    /// name) is filled, saves, and closes with OK when the business layer reports no error.
    /// </summary>
    public abstract class FrmEditNode : FrmFieldDialog
    {
        TextEdit nameEdit;
        string nameCaption;

        protected FrmEditNode(string caption) : base(caption, 90, 220)
        {
        }

        /// <summary>Adds an editor under its caption; the first text editor added is the required name.</summary>
        protected T Add<T>(string name, string caption, T editor) where T : BaseEdit
        {
            AddField(name, caption, editor);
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

        protected override void btnSave_Click(object sender, EventArgs e)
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
