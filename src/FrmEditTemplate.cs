using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// The dialog the group report's text templates are written in (FrmEditAnalyse,
    /// FrmEditAnalyseType, FrmIllReason, FrmEditIllSumType, FrmEditIllSum): a type chosen from a
    /// list, a name and a text, as the template has them; 确定 saves it through Save.
    /// </summary>
    public class FrmEditTemplate : DevExpress.XtraEditors.XtraForm
    {
        protected readonly bool isAdd;
        protected readonly int workID;
        protected DevExpress.XtraEditors.LookUpEdit lueType;
        protected DevExpress.XtraEditors.TextEdit txtName;
        protected DevExpress.XtraEditors.MemoEdit txtContent;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        /// <param name="types">The types to choose from (first column the id, second the name); null: the template has no type.</param>
        /// <param name="nameCaption">The caption of the name; null: the template has no name.</param>
        /// <param name="contentCaption">The caption of the text; null: the template has no text.</param>
        protected FrmEditTemplate(string title, bool isAdd, int workID, DataTable types, string nameCaption, string contentCaption)
        {
            this.isAdd = isAdd;
            this.workID = workID;
            InitializeComponent(title, types, nameCaption, contentCaption);
        }

        /// <summary>Saves the template; "" when it went through, else what to tell the user.</summary>
        protected virtual string Save()
        {
            return "";
        }

        /// <summary>A business layer's Insert or UpDate of a template.</summary>
        protected delegate void Change<T>(T item, ref string errorMessage, int workID);

        /// <summary>Adds (isAdd) or changes the template, then hands it to saved; "" when it went through.</summary>
        protected string Store<T>(T item, Change<T> insert, Change<T> update, System.Action<T> saved)
        {
            string message = "";
            (isAdd ? insert : update)(item, ref message, workID);
            if (message == "")
            {
                saved(item);
            }
            return message;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string message = Save();
            if (message != "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(message, "提示");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent(string title, DataTable types, string nameCaption, string contentCaption)
        {
            this.lueType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtContent = new DevExpress.XtraEditors.MemoEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            int y = 20;
            if (types != null)
            {
                this.lueType.Properties.DataSource = types;
                this.lueType.Properties.ValueMember = types.Columns[0].ColumnName;
                this.lueType.Properties.DisplayMember = types.Columns[1].ColumnName;
                this.lueType.Properties.NullText = "";
                y = Row("类型", this.lueType, y, 21);
            }
            if (nameCaption != null)
            {
                y = Row(nameCaption, this.txtName, y, 21);
            }
            if (contentCaption != null)
            {
                y = Row(contentCaption, this.txtContent, y, 120);
            }
            this.btnOK.Location = new System.Drawing.Point(150, y + 5);
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(245, y + 5);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, y + 50);
            this.Controls.AddRange(new Control[] { this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = title;
            this.ResumeLayout(false);
        }

        /// <summary>Puts the editor with its caption at the height y; the height below it.</summary>
        private int Row(string caption, Control editor, int y, int height)
        {
            this.Controls.Add(new Label { Text = caption, Location = new System.Drawing.Point(20, y + 3), AutoSize = true });
            editor.Location = new System.Drawing.Point(90, y);
            editor.Size = new System.Drawing.Size(300, height);
            this.Controls.Add(editor);
            return y + height + 15;
        }
    }
}
