/*
 * Edits one card type through the shared dictionary form. The fields are its name, the number of
 * users as a spin editor, pinyin code, the quoted KEY shortcut column, use state and memo.
 */
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 卡类型的新增、修改 (ka_card_type).
    /// </summary>
    public class ShowCardType : ShowDictionary<ShowCardType>
    {
        public ShowCardType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "卡类型", new Ka_card_typeBF(), "CARD_TYPE_ID")
        {
            AddName("CARD_TYPE_NAME", "卡类型名称");
            Add("PERSONS", "使用人数", new SpinEdit());
            Add("PYM", "拼音码", new TextEdit());
            Add("\"KEY\"", "快捷键", new TextEdit());
            AddUseState();
            Add("MEMO", "备注", new MemoEdit());
        }
    }
}
