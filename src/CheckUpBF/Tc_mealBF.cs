using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The meals (tc_meal) as the meal editor reads them: a meal's combos, a combo's items, meals by
    /// their pinyin.
    /// </summary>
    public class Tc_mealBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The combos of the meal in the combo list's columns, with their prices in the meal.</summary>
        public DataTable GetMeal_ComByMealID(int mealId)
        {
            return query.GetTable("select c.com_id, t.com_type_name, c.com_name, mc.price com_price, mc.pay_price, nvl(mc.discount, 1) discount, c.applysex,"
                + " nvl(mc.m_price, c.com_m_price) com_m_price, c.pym, c.use_state_id com_use_state_id from tc_meal_com mc inner join tc_com c on c.com_id = mc.com_id"
                + " left join tc_com_type t on t.com_type_id = c.com_type_id where mc.meal_id = ? order by mc.place, c.com_id", mealId);
        }

        /// <summary>The items of the combo.</summary>
        public DataTable GetItemsByCom_ID(int comId)
        {
            return query.GetTable("select x.item_id, x.item_name 项目名称, x.unit 单位, k.item_name 科室 from tc_com_detail d inner join xm_item x on x.item_id = d.item_id"
                + " left join xm_item k on k.item_id = x.father where d.com_id = ? order by d.place, x.item_id", comId);
        }

        /// <summary>The meals whose pinyin starts with the text, as GetMealViewAll lists them.</summary>
        public DataTable GetByPym(string pym)
        {
            return new MealBF().GetMealViewByPym(pym);
        }
    }
}
