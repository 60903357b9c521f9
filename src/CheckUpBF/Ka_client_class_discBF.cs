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
    
        /// <summary>The grades with the discounts they get, as the main window's side panel and 客户等级及折扣 show them.</summary>
        public DataTable GetAllForShow()
        {
            return query.GetTable("select t.client_class_type_name 等级类型, k.class_name 客户等级, k.discount 等级折扣, dt.client_discount_type_name 折扣类型,"
                + " d.score_coefficient 积分系数, d.start_time 开始时间, d.end_time 结束时间 from ka_client_class k"
                + " left join ka_client_class_type t on t.client_class_type_id = k.client_class_type_id"
                + " left join ka_client_class_disc d on d.client_class_id = k.client_class_id and nvl(d.use_state_id, 1) = 1"
                + " left join ka_client_discount_type dt on dt.client_discount_type_id = d.client_discount_type_id"
                + " where nvl(k.use_state_id, 1) = 1 order by k.place, k.client_class_id, d.place");
        }
    }
}
