using System;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 条码组类型的新增、修改 (cx_bar_gr_type).
    /// </summary>
    public class ShowBarGroupType : ShowDictionary<ShowBarGroupType>
    {
        public ShowBarGroupType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "条码组类型", new Cx_bar_gr_typeBF(), "BAR_GR_TYPE_ID")
        {
            AddName("BAR_GR_TYPE_NAME", "条码组类型名称");
            AddLookUp("BAR_RULE_TYPE_ID", "条码编码规则类型", new Cx_bar_rule_typeBF().GetAll(), "BAR_RULE_TYPE_ID", "BAR_RULE_TYPE_NAME", false);
            Add("BAR_WIDTH", "条码宽度", new SpinEdit());
            Add("BAR_HEIGHT", "条码高度", new SpinEdit());
            Add("PYM", "拼音码", new TextEdit());
            Add("\"KEY\"", "快捷键", new TextEdit());
            AddUseState();
            Add("MEMO", "备注", new MemoEdit());
        }

        /// <summary>The group-type list sets no Acs: the row it hands over (SelectRow) is the one to change, and none means a new type.</summary>
        protected override void OnLoad(EventArgs e)
        {
            Acs = SelectRow != null ? Access.Modify : Access.Add;
            base.OnLoad(e);
        }

        /// <summary>The row handed over is used once.</summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            SelectRow = null;
            base.OnFormClosed(e);
        }
    }
}
