using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The meals (tc_meal) with their combos (tc_meal_com), and the item tree (xm_item).
    /// </summary>
    public class MealBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The meals with the names of their type, use state, sex, marital state and grade.</summary>
        const string MealView = "select m.*, t.meal_type_name, u.use_state_name, s.sex_name applysex_name, k.marriage_type_name, c.class_name, g.group_name, b.batch_name grbatch"
            + " from tc_meal m left join tc_meal_type t on t.meal_type_id = m.meal_type_id left join qt_use_state u on u.use_state_id = m.use_state_id"
            + " left join jb_sex_lst s on s.sex_id = m.applysex left join kh_marriage_type k on k.marriage_type_id = m.marriage_type_id"
            + " left join ka_client_class c on c.client_class_id = m.client_class_id left join tt_groups g on g.group_id = m.group_id"
            + " left join tt_gr_batch b on b.gr_batch_id = m.gr_batch_id ";

        /// <summary>Every meal, by type.</summary>
        public DataTable GetMealViewAll()
        {
            return query.GetTable(MealView + "order by m.meal_type_id, m.place, m.meal_id");
        }

        /// <summary>The meals in use of a group's batch (套餐名称, 适用性别 for the import lists).</summary>
        public DataTable GetMealDTByGroupBatchId(int groupId, int batchId)
        {
            return query.GetTable("select v.*, v.meal_name 套餐名称, v.applysex_name 适用性别 from (" + MealView
                + "where m.group_id = ? and m.gr_batch_id = ? and nvl(m.use_state_id, 1) = 1) v order by v.place, v.meal_id", groupId, batchId);
        }

        /// <summary>The meals in use of a group, with what they are for (适用性别, 适用婚姻, 适用等级, 年龄范围, 适用批次, 团检员工免费额度).</summary>
        public DataTable GetMealDTByGroup(int groupId)
        {
            return query.GetTable("select v.*, v.meal_name 套餐名称, v.applysex_name 适用性别, v.marriage_type_name 适用婚姻, v.class_name 适用等级,"
                + " v.age_start || '-' || v.age_end age_range, v.age_start || '-' || v.age_end 年龄范围, v.grbatch batchname, v.grbatch 适用批次, v.free_quota 团检员工免费额度"
                + " from (" + MealView + "where m.group_id = ? and nvl(m.use_state_id, 1) = 1) v order by v.place, v.meal_id", groupId);
        }

        /// <summary>The combos of a meal (COM_ID, COM_NAME, COM_PRICE, com_m_price) with their price in it.</summary>
        public DataTable GetComNameByMealID(int mealId)
        {
            return query.GetTable("select c.com_id, c.com_name, c.com_type_id, t.com_type_name, mc.price com_price, c.com_m_price, mc.pay_price, nvl(mc.discount, 1) discount"
                + " from tc_meal_com mc inner join tc_com c on c.com_id = mc.com_id left join tc_com_type t on t.com_type_id = c.com_type_id"
                + " where mc.meal_id = ? order by mc.place, c.com_id", mealId);
        }

        /// <summary>Deletes the meal with its combos; a meal that registrations took stays, and errorMessage tells why.</summary>
        public void DeleteMealAndMealCom(Tc_mealBE meal, ref string errorMessage, int workID)
        {
            errorMessage = "";
            if (query.GetInt("select count(*) from tj_person_meal where meal_id = ?", meal.Meal_id) > 0)
            {
                errorMessage = "该套餐已被使用，不能删除";
                return;
            }
            query.execSql("delete from tc_meal_com where meal_id = ?", meal.Meal_id);
            query.execSql("delete from tc_meal where meal_id = ?", meal.Meal_id);
        }

        /// <summary>The whole item tree with the names of each item's node type, nature, menu, result kind and use state.</summary>
        public DataTable GetItemAll()
        {
            return query.GetTable("select x.*, n.note_type_name, k.item_kind_name, r.right_key_type_name, t.result_type_name, u.use_state_name"
                + " from xm_item x left join xm_note_type n on n.note_type_id = x.note_type_id left join xm_item_kind k on k.item_kind_id = x.item_kind_id"
                + " left join xm_right_key_type r on r.right_key_type_id = x.right_key_type_id left join xm_result_type t on t.result_type_id = x.result_type_id"
                + " left join qt_use_state u on u.use_state_id = x.use_state_id order by x.place, x.item_id");
        }
    

        /// <summary>Every combo of every meal in use with its list price (原价), its price in the meal (套餐价) and the discount.</summary>
        public DataTable GetMealComDiscountAll()
        {
            return query.GetTable("select m.meal_name 套餐, c.com_name 组合, c.com_price 原价, mc.price 套餐价, mc.pay_price 折后价, nvl(mc.discount, 1) 折扣"
                + " from tc_meal m inner join tc_meal_com mc on mc.meal_id = m.meal_id inner join tc_com c on c.com_id = mc.com_id"
                + " where nvl(m.use_state_id, 1) = 1 order by m.place, m.meal_id, mc.place, c.com_id");
        }
    }
}
