using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The discounts of client grades (ka_client_class_disc).
    /// </summary>
    public class Ka_client_class_discBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Ka_client_class_discBF()
            : base("ka_client_class_disc", "client_class_disc_id")
        {
        }
    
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

        /// <summary>Every grade's discount in its order, with the names of the grade, its type, the kind of discount, the use state and the authors.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select d.*, k.class_name, k.client_class_type_id, t.client_class_type_name, dt.client_discount_type_name, u.use_state_name,"
                + " c.real_name create_by_name, m.real_name modify_by_name from ka_client_class_disc d"
                + " left join ka_client_class k on k.client_class_id = d.client_class_id"
                + " left join ka_client_class_type t on t.client_class_type_id = k.client_class_type_id"
                + " left join ka_client_discount_type dt on dt.client_discount_type_id = d.client_discount_type_id"
                + query.Authors("d") + " order by d.place, d.client_class_disc_id");
        }

        /// <summary>Deletes the discount; errString tells why it could not.</summary>
        public void Delete(Ka_client_class_discBE be, ref string errString, int workerId)
        {
            errString = DeleteRow(be.Client_class_disc_id);
        }
    }
}
