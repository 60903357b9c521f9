/*
 * Configures the shared ShowDictionary editor for contact types: the base gets the title, a
 * Tt_contact_typeBF and the key column, then the name column is added.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 联系类型的新增、修改 (tt_contact_type).
    /// </summary>
    public class ShowTouchType : ShowDictionary<ShowTouchType>
    {
        public ShowTouchType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "联系类型", new Tt_contact_typeBF(), "CONTACT_TYPE_ID")
        {
            AddCommon("CONTACT_TYPE_NAME", "联系类型名称");
        }
    }
}
