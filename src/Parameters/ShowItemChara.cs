/*
 * Edits one item kind through the shared dictionary form, keyed by ITEM_KIND_ID; AddCommon gets
 * only the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 项目性质的新增、修改 (xm_item_kind).
    /// </summary>
    public class ShowItemChara : ShowDictionary<ShowItemChara>
    {
        public ShowItemChara(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "项目性质", new Xm_item_kindBF(), "ITEM_KIND_ID")
        {
            AddCommon("ITEM_KIND_NAME", "项目性质名称");
        }
    }
}
