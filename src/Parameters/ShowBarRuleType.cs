/*
 * Edits one barcode coding rule type through the shared dictionary form, keyed by
 * BAR_RULE_TYPE_ID; AddCommon gets only the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 条码编码规则类型的新增、修改 (cx_bar_rule_type).
    /// </summary>
    public class ShowBarRuleType : ShowDictionary<ShowBarRuleType>
    {
        public ShowBarRuleType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "条码编码规则类型", new Cx_bar_rule_typeBF(), "BAR_RULE_TYPE_ID")
        {
            AddCommon("BAR_RULE_TYPE_NAME", "条码编码规则类型名称");
        }
    }
}
