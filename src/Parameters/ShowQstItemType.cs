using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 问卷项目类型的新增、修改 (wj_qst_item_type, a tree: a new type goes under FatherIndex).
    /// </summary>
    public class ShowQstItemType : ShowDictionary<ShowQstItemType>
    {
        public ShowQstItemType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "问卷项目类型", new Wj_qst_item_typeBF(), "QST_ITEM_TYPE_ID", "FATHER")
        {
            AddCommon("QST_ITEM_TYPE_NAME", "问卷项目类型名称");
        }
    }
}
