/*
 * Configures the shared ShowDictionary editor for item types: the base gets the title, a
 * Tj_item_typeBF and the key column, then the name column is added.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 体检项目类型的新增、修改 (tj_item_type).
    /// </summary>
    public class ShowTjItemType : ShowDictionary<ShowTjItemType>
    {
        public ShowTjItemType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "体检项目类型", new Tj_item_typeBF(), "ITEM_TYPE_ID")
        {
            AddCommon("ITEM_TYPE_NAME", "体检项目类型名称");
        }
    }
}
