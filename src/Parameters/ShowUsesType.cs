/*
 * Configures the shared ShowDictionary editor for consumer types: the base gets the title, a
 * Jj_consumer_typeBF and the key column, then the name column is added.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 用户类型的新增、修改 (jj_consumer_type).
    /// </summary>
    public class ShowUsesType : ShowDictionary<ShowUsesType>
    {
        public ShowUsesType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "用户类型", new Jj_consumer_typeBF(), "CONSUMER_TYPE_ID")
        {
            AddCommon("CONSUMER_TYPE_NAME", "用户类型名称");
        }
    }
}
