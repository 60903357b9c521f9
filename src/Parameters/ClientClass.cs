/*
 * Form for adding and changing client levels, built on ShowDictionary with Ka_client_classBF and
 * the CLIENT_CLASS_ID column. The constructor only registers the fields to show with their
 * editors. OnLoad swaps in a freshly read row before the base form loads.
 */
using System;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 客户级别的新增、修改 (ka_client_class).
    /// </summary>
    public class ClientClass : ShowDictionary<ClientClass>
    {
        public ClientClass(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "客户级别", new Ka_client_classBF(), "CLIENT_CLASS_ID")
        {
            AddName("CLASS_NAME", "客户级别");
            // Level types come from every row that Ka_client_class_typeBF returns, shown by
            // CLIENT_CLASS_TYPE_NAME and stored by CLIENT_CLASS_TYPE_ID.
            AddLookUp("CLIENT_CLASS_TYPE_ID", "等级类型", new Ka_client_class_typeBF().GetAll(), "CLIENT_CLASS_TYPE_ID", "CLIENT_CLASS_TYPE_NAME", false);
            // New levels start with a discount of 1.
            Add("DISCOUNT", "折扣", new SpinEdit()).EditValue = 1m;
            Add("PYM", "拼音码", new TextEdit());
            Add("\"KEY\"", "快捷键", new TextEdit());
            AddUseState();
            Add("MEMO", "备注", new MemoEdit());
        }

        /// <summary>The client-level list names its columns in Chinese: the row to change is read again by its 编号.</summary>
        protected override void OnLoad(EventArgs e)
        {
            if (Acs == Access.Modify && SelectRow != null && SelectRow.Table.Columns.Contains("编号"))
            {
                // The row is replaced before base.OnLoad runs, and Rows[0] needs a row with that
                // id to exist.
                SelectRow = new Ka_client_classBF().GetDateByID(StaticTool.ToInt(SelectRow["编号"])).Rows[0];
            }
            base.OnLoad(e);
        }
    }
}
