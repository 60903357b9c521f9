using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 参数的新增、修改窗体：the add/edit dialog of a row of one of the back office's dictionary
    /// tables. The list screens set the static Acs (and SelectRow, the row to change; FatherIndex,
    /// the parent of a new row of a tree) before ShowDialog and read IsRefresh after it. Each
    /// Show... dialog names its table's business class, id column and editors.
    /// </summary>
    public class ShowDictionary<T> : FrmFieldDialog where T : ShowDictionary<T>
    {
        public enum Access
        {
            Add,
            Modify
        }

        /// <summary>新增或修改</summary>
        public static Access Acs;

        /// <summary>要修改的行</summary>
        public static DataRow SelectRow;

        /// <summary>是否保存过：set when a row was saved, cleared when the dialog opens.</summary>
        public static bool IsRefresh;

        /// <summary>新增行的父节点 (of the tree dictionaries; 0 is the root)</summary>
        public static int FatherIndex;

        readonly Jb_worker_lstBE jb_worker;
        readonly DictionaryBF bf;
        readonly string idColumn;
        readonly string fatherColumn;
        string nameColumn;
        readonly List<KeyValuePair<string, BaseEdit>> editors = new List<KeyValuePair<string, BaseEdit>>();
        readonly Dictionary<string, string> required = new Dictionary<string, string>();

        /// <param name="fatherColumn">the column a new row's FatherIndex goes in, for a tree; null for a list</param>
        protected ShowDictionary(Jb_worker_lstBE jb_worker, string caption, DictionaryBF bf, string idColumn, string fatherColumn = null)
            : base(caption, 110, 250)
        {
            this.jb_worker = jb_worker;
            this.bf = bf;
            this.idColumn = idColumn;
            this.fatherColumn = fatherColumn;
            IsRefresh = false;
        }

        /// <summary>Adds an editor of a column under a caption; a required one may not be left empty.</summary>
        protected TEdit Add<TEdit>(string column, string caption, TEdit editor, bool isRequired = false) where TEdit : BaseEdit
        {
            AddField(column, caption, editor);
            editor.Height = editor is MemoEdit ? 60 : 22;
            editors.Add(new KeyValuePair<string, BaseEdit>(column, editor));
            if (isRequired) required[column] = caption;
            return editor;
        }

        /// <summary>A lookup of a column listing the rows of a table (value and display members), required unless told.</summary>
        protected LookUpEdit AddLookUp(string column, string caption, DataTable source, string valueMember, string displayMember, bool isRequired = true)
        {
            LookUpEdit edit = new LookUpEdit();
            edit.Properties.DataSource = source;
            edit.Properties.ValueMember = valueMember;
            edit.Properties.DisplayMember = displayMember;
            edit.Properties.NullText = "";
            return Add(column, caption, edit, isRequired);
        }

        /// <summary>The row's name: required, and once only in the table where unique.</summary>
        protected void AddName(string column, string caption, bool unique = true)
        {
            if (unique) nameColumn = column;
            Add(column, caption, new TextEdit(), true);
        }

        /// <summary>The use state of the row, in use when added.</summary>
        protected void AddUseState()
        {
            AddLookUp("USE_STATE_ID", "使用状态", new Qt_use_stateBF().GetAll(), "USE_STATE_ID", "USE_STATE_NAME").EditValue = 1;
        }

        /// <summary>The editors every dictionary has: its name, pym, shortcut, use state and memo.</summary>
        protected void AddCommon(string nameColumn, string nameCaption, bool hasUseState = true)
        {
            AddName(nameColumn, nameCaption);
            Add("PYM", "拼音码", new TextEdit());
            Add("\"KEY\"", "快捷键", new TextEdit());
            if (hasUseState) AddUseState();
            Add("MEMO", "备注", new MemoEdit());
        }

        /// <summary>Lets a dialog set the columns that follow from its editors before the row is saved.</summary>
        protected virtual void Saving(Dictionary<string, object> values)
        {
        }

        /// <summary>Shows the row being changed in the editors.</summary>
        protected override void OnLoad(EventArgs e)
        {
            if (Acs == Access.Modify && SelectRow != null)
            {
                foreach (KeyValuePair<string, BaseEdit> p in editors)
                {
                    string column = p.Key.Trim('"');
                    if (!SelectRow.Table.Columns.Contains(column)) continue;
                    object value = SelectRow[column];
                    if (p.Value is CheckEdit) ((CheckEdit)p.Value).Checked = StaticTool.ToInt(value) == 1;
                    else p.Value.EditValue = value is DBNull ? null : (p.Value is LookUpEdit ? (object)StaticTool.ToInt(value) : value.ToString());
                }
            }
            base.OnLoad(e);
        }

        /// <summary>The value an editor gives its column.</summary>
        static object ValueOf(BaseEdit edit)
        {
            if (edit is CheckEdit) return ((CheckEdit)edit).Checked ? 1 : 0;
            if (edit is LookUpEdit) return edit.EditValue == null || edit.EditValue is DBNull ? null : (object)StaticTool.ToInt(edit.EditValue);
            if (edit is SpinEdit) return StaticTool.ToDecimal(edit.EditValue);
            return edit.Text.Trim();
        }

        /// <summary>保存：checks the required editors and that the name is not taken, then adds or changes the row.</summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (KeyValuePair<string, BaseEdit> p in editors)
            {
                object value = ValueOf(p.Value);
                if (required.ContainsKey(p.Key) && (value == null || value.ToString() == ""))
                {
                    XtraMessageBox.Show("请输入" + required[p.Key] + "！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    p.Value.Focus();
                    return;
                }
                values[p.Key] = value;
            }
            if (values.ContainsKey("PYM") && values["PYM"].ToString() == "" && nameColumn != null)
            {
                values["PYM"] = GetStringSpell.NPinyin_GetPYM_Frist(values[nameColumn].ToString());
            }
            Saving(values);
            int id = Acs == Access.Modify && SelectRow != null ? StaticTool.ToInt(SelectRow[idColumn]) : 0;
            if (nameColumn != null && bf.ExistsOther(nameColumn, values[nameColumn], id))
            {
                XtraMessageBox.Show("“" + values[nameColumn] + "”已存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                if (id == 0)
                {
                    if (fatherColumn != null) values[fatherColumn] = FatherIndex;
                    bf.InsertRow(values, jb_worker.Worker_id);
                }
                else
                {
                    bf.UpdateRow(id, values, jb_worker.Worker_id);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            IsRefresh = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
