using System;
using System.Data;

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

        /// <summary>The whole item tree with the names of each item's node type, nature, menu, result kind and use state.</summary>
        public DataTable GetItemAll()
        {
            return query.GetTable("select x.*, n.note_type_name, k.item_kind_name, r.right_key_type_name, t.result_type_name, u.use_state_name"
                + " from xm_item x left join xm_note_type n on n.note_type_id = x.note_type_id left join xm_item_kind k on k.item_kind_id = x.item_kind_id"
                + " left join xm_right_key_type r on r.right_key_type_id = x.right_key_type_id left join xm_result_type t on t.result_type_id = x.result_type_id"
                + " left join qt_use_state u on u.use_state_id = x.use_state_id order by x.place, x.item_id");
        }
    }
}
