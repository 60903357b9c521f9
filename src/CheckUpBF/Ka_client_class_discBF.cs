using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The discounts of client grades (ka_client_class_disc).
    /// </summary>
    public class Ka_client_class_discBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The discounts of the grades as the main window lists them: 客户等级, 折扣类型, 折扣.</summary>
        public DataTable GetAllForShow()
        {
            return query.GetTable("select c.class_name 客户等级, t.client_discount_type_name 折扣类型, d.discount 折扣 from ka_client_class_disc d"
                + " inner join ka_client_class c on c.client_class_id = d.client_class_id"
                + " left join ka_client_discount_type t on t.client_discount_type_id = d.client_discount_type_id"
                + " where nvl(d.use_state_id, 1) = 1 order by c.place, d.place, d.client_class_disc_id");
        }
    }
}
