/*
 * Configures the shared ShowDictionary editor for trade types: the base gets the title, a
 * Tj_trade_typeBF and the key column, then the name column is added.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 行业类型的新增、修改 (tj_trade_type).
    /// </summary>
    public class ShowTraceType : ShowDictionary<ShowTraceType>
    {
        public ShowTraceType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "行业类型", new Tj_trade_typeBF(), "TRADE_TYPE_ID")
        {
            AddCommon("TRADE_TYPE_NAME", "行业类型名称");
        }
    }
}
