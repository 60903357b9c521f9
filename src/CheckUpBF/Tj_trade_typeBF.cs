using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The trades of clients (tj_trade_type): 入职, 职业病, 健康证, ...; each with a "KEY" that the
    /// reports and screens go by.
    /// </summary>
    public class Tj_trade_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Tj_trade_typeBF()
            : base("tj_trade_type", "trade_type_id")
        {
        }

        /// <summary>Every trade in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("tj_trade_type", "trade_type_id");
        }

        /// <summary>The "KEY" of the trade of that id; "" when there is none.</summary>
        public string GetKeyById(int tradeTypeId)
        {
            return query.GetScalar("select \"KEY\" from tj_trade_type where trade_type_id = ?", tradeTypeId);
        }

        /// <summary>The key of the registration's trade.</summary>
        public string GetKeyByRegId(int regId)
        {
            return query.GetScalar("select t.\"KEY\" from tj_regist r inner join tj_trade_type t on t.trade_type_id = r.trade_type_id where r.reg_id = ?", regId);
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Tj_trade_typeBE be, ref string strErr, int workerId)
        {
            strErr = DeleteRow(be.Trade_type_id);
        }
    }
}
