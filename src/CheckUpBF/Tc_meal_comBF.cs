using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The combos of meals (tc_meal_com) with the meal's own prices.
    /// </summary>
    public class Tc_meal_comBF
    {
        QueryBF query = new QueryBF();

        /// <summary>
        /// The combos of the meal (from the meal: MEALCOM 是), each row with the meal's price
        /// (MEAL_PRICE), special price (MEAL_PAYPRICE), member price (MEAL_MPRICE) and their
        /// discounts (MEAL_DISCOUNT, MEAL_M_DISCOUNT).
        /// </summary>
        public DataTable GetMealAndComInfo(int mealId)
        {
            return query.GetTable("select m.meal_id keyid, m.meal_id, m.meal_name, m.price meal_price, m.s_price meal_payprice, m.m_price meal_mprice,"
                + " nvl(m.discount, 1) meal_discount, case when nvl(m.price, 0) = 0 then 1 else round(m.m_price / m.price, 4) end meal_m_discount,"
                + " c.com_id, c.com_name, c.com_type_id, t.com_type_name, mc.price com_price, c.com_m_price, mc.pay_price, nvl(mc.discount, 1) discount, '是' mealcom, c.pym"
                + " from tc_meal m inner join tc_meal_com mc on mc.meal_id = m.meal_id inner join tc_com c on c.com_id = mc.com_id"
                + " left join tc_com_type t on t.com_type_id = c.com_type_id where m.meal_id = ? order by mc.place, c.com_id", mealId);
        }
    }
}
