using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The cards sold to clients (ka_card_type_detail t): their type (KATYPE), state (card_state 1
    /// in use) and the money left on them (NOWMONEY).
    /// </summary>
    public class Ka_card_type_detailBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The cards that match the where-clause fragment (on t, starting with " and ").</summary>
        public DataTable GetCarToQueryAll(string sqlWhere)
        {
            return query.GetTable("select t.*, t.now_money nowmoney, k.card_type_name katype from ka_card_type_detail t"
                + " left join ka_card_type k on k.card_type_id = t.card_type_id where 1 = 1 " + sqlWhere + " order by t.card_type_detail_id");
        }
    }
}
