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

        /// <summary>The meals in use of a group's batch (套餐名称, 适用性别, and 匹配人数 for the import lists to count in).</summary>
        public DataTable GetMealDTByGroupBatchId(int groupId, int batchId)
        {
            return query.GetTable("select v.*, v.meal_name 套餐名称, v.applysex_name 适用性别, 0 匹配人数 from (" + MealView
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

        /// <summary>The meals whose pinyin starts with the text, by type.</summary>
        public DataTable GetMealViewByPym(string pym)
        {
            return query.GetTable(MealView + "where upper(m.pym) like ? order by m.meal_type_id, m.place, m.meal_id", (pym ?? "").ToUpper() + "%");
        }

        /// <summary>The combos in the combo list's columns (COM_ID, COM_TYPE_NAME, COM_NAME, COM_PRICE, PAY_PRICE, DISCOUNT, APPLYSEX, COM_M_PRICE, PYM, COM_USE_STATE_ID).</summary>
        const string ComView = "select c.com_id, t.com_type_name, c.com_name, c.com_price, round(c.com_price * nvl(c.discount, 1), 2) pay_price, nvl(c.discount, 1) discount,"
            + " c.applysex, c.com_m_price, c.pym, c.use_state_id com_use_state_id from tc_com c left join tc_com_type t on t.com_type_id = c.com_type_id"
            + " where nvl(c.use_state_id, 1) = 1 ";

        /// <summary>Every combo in use.</summary>
        public DataTable GetComViewAll()
        {
            return query.GetTable(ComView + "order by c.com_type_id, c.place, c.com_id");
        }

        /// <summary>The combos in use for a sex (1 male, 2 female; the combos for both go to either).</summary>
        public DataTable GetSexComViewAll(int sex)
        {
            return query.GetTable(ComView + "and (nvl(c.applysex, 0) in (0, 3) or c.applysex = ?) order by c.com_type_id, c.place, c.com_id", sex);
        }

        /// <summary>The combos in use for the sex (0: any) other than those listed (their ids joined by commas).</summary>
        public DataTable GetNoSelectComList(string comIds, int sex)
        {
            string[] ids = (comIds ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            string notIn = ids.Length == 0 ? "" : "and c.com_id not in (" + string.Join(", ", Array.ConvertAll(ids, i => "?")) + ") ";
            object[] values = Array.ConvertAll(ids, i => (object)Convert.ToInt32(i.Trim()));
            if (sex != 0)
            {
                notIn += "and (nvl(c.applysex, 0) in (0, 3) or c.applysex = " + sex + ") ";
            }
            return query.GetTable(ComView + notIn + "order by c.com_type_id, c.place, c.com_id", values);
        }

        /// <summary>The name of the group; "" when there is none.</summary>
        public string GetGroupNameById(int groupId)
        {
            return query.GetScalar("select group_name from tt_groups where group_id = ?", groupId);
        }

        /// <summary>
        /// Adds the meal with its combos (their ids, list prices, prices in the meal, own prices and
        /// discounts, each joined by commas in the same order); ratio is the meal's own price over
        /// the combos' own prices, which shares it out among them. result says why it failed.
        /// </summary>
        public void InsertMealAndMealCom(Tc_mealBE meal, ref string result, int workID, string items, int itemCount, string payPrices, string comPrices,
            string comMPrices, string comDisCounts, decimal ratio)
        {
            if (query.GetInt("select count(*) from tc_meal where meal_name = ?", meal.Meal_name) > 0)
            {
                result = "已存在名为“" + meal.Meal_name + "”的套餐！";
                return;
            }
            meal.Meal_id = query.GetInt("select seq_tc_meal.nextval from dual");
            result = query.Run("insert into tc_meal (meal_id, create_by, create_time) values (?, ?, sysdate)", meal.Meal_id, workID);
            if (result == "")
            {
                result = SaveMeal(meal, workID, items, payPrices, comPrices, comMPrices, comDisCounts, ratio);
            }
        }

        /// <summary>Changes the meal and puts its combos in place of the ones it had, as InsertMealAndMealCom writes them.</summary>
        public void UpDateMealAndMealCom(Tc_mealBE meal, ref string result, int workID, string items, int itemCount, string payPrices, string comPrices,
            string comMPrices, string comDisCounts, decimal ratio)
        {
            if (query.GetInt("select count(*) from tc_meal where meal_name = ? and meal_id <> ?", meal.Meal_name, meal.Meal_id) > 0)
            {
                result = "已存在名为“" + meal.Meal_name + "”的套餐！";
                return;
            }
            result = SaveMeal(meal, workID, items, payPrices, comPrices, comMPrices, comDisCounts, ratio);
        }

        /// <summary>Adds a meal of no group (个人) at its combos' own prices, as InsertMealGroupAndMealCom.</summary>
        public void InsertMealAndMealCom(Tc_mealBE meal, ref string result, int workID, string items, int itemCount)
        {
            InsertMealGroupAndMealCom(meal, ref result, workID, items, itemCount, 7303, 0);
        }

        /// <summary>Changes a meal into one of no group (个人), as UpDateMealGroupAndMealCom.</summary>
        public void UpDateMealAndMealCom(Tc_mealBE meal, ref string result, int workID, string items, int itemCount)
        {
            UpDateMealGroupAndMealCom(meal, ref result, workID, items, itemCount, 7303, 0);
        }

        /// <summary>Adds a meal of the group's batch (0: no batch) with its combos at their own prices, each taken down by the meal's discount.</summary>
        public void InsertMealGroupAndMealCom(Tc_mealBE meal, ref string result, int workID, string items, int itemCount, int groupId, int grBatchId)
        {
            meal.Group_Id = groupId;
            meal.Gr_Batch_Id = grBatchId;
            string[] p = ComPriceLists(items, meal.Discount);
            InsertMealAndMealCom(meal, ref result, workID, items, itemCount, p[0], p[1], p[2], p[3], 0);
        }

        /// <summary>Changes the meal, its group and batch and its combos, as InsertMealGroupAndMealCom writes them.</summary>
        public void UpDateMealGroupAndMealCom(Tc_mealBE meal, ref string result, int workID, string items, int itemCount, int groupId, int grBatchId)
        {
            meal.Group_Id = groupId;
            meal.Gr_Batch_Id = grBatchId;
            string[] p = ComPriceLists(items, meal.Discount);
            UpDateMealAndMealCom(meal, ref result, workID, items, itemCount, p[0], p[1], p[2], p[3], 0);
        }

        /// <summary>The combos' (ids joined by commas) prices after the discount, list prices, own prices and discounts, each joined by commas in their order.</summary>
        string[] ComPriceLists(string items, decimal discount)
        {
            DataTable coms = GetComViewAll();
            string[] lists = { "", "", "", "" };
            foreach (string id in Split(items))
            {
                DataRow c = coms.Select("com_id = " + Convert.ToInt32(id))[0];
                decimal price = c["com_price"] == DBNull.Value ? 0 : Convert.ToDecimal(c["com_price"]);
                decimal comDiscount = Convert.ToDecimal(c["discount"]) * discount;
                lists[0] += Math.Round(price * comDiscount, 2) + ",";
                lists[1] += price + ",";
                lists[2] += (c["com_m_price"] == DBNull.Value ? 0 : Convert.ToDecimal(c["com_m_price"])) + ",";
                lists[3] += comDiscount + ",";
            }
            return lists;
        }

        /// <summary>The group (group_id, group_name) and batch (gr_batch_id, 0 for none) of a meal bound to one; no row for a meal of no group.</summary>
        public DataTable GetGroupIdByMealId(int mealId)
        {
            return query.GetTable("select m.group_id, g.group_name, nvl(m.gr_batch_id, 0) gr_batch_id from tc_meal m inner join tt_groups g on g.group_id = m.group_id"
                + " where m.meal_id = ? and m.group_id <> 7303", mealId);
        }

        string SaveMeal(Tc_mealBE meal, int workID, string items, string payPrices, string comPrices, string comMPrices, string comDisCounts, decimal ratio)
        {
            return query.Try(() =>
            {
                query.execSql("update tc_meal set meal_name = ?, meal_code = ?, meal_type_id = ?, trade_type_id = ?, applysex = ?, marriage_type_id = ?, client_class_id = ?,"
                    + " age_start = ?, age_end = ?, group_id = ?, gr_batch_id = ?, price = ?, s_price = ?, m_price = ?, discount = ?, free_quota = ?, can_modify = ?,"
                    + " is_recommend = ?, is_web = ?, is_usedate = ?, usedate_start = ?, usedate_end = ?, booking_date = ?, pym = ?, \"KEY\" = ?, place = ?, use_state_id = ?,"
                    + " memo = ?, modify_by = ?, modify_time = sysdate where meal_id = ?", meal.Meal_name, meal.Meal_Code, meal.Meal_type_id, meal.TRADE_TYPE_ID,
                    meal.Applysex, meal.Marriage_Type_Id, meal.Client_Class_Id, meal.Age_Start, meal.Age_End, meal.Group_Id, meal.Gr_Batch_Id, meal.Price, meal.S_price,
                    meal.M_PRICE, meal.Discount, meal.Free_Quota, meal.CAN_MODIFY, meal.IS_RECOMMEND, meal.IS_WEB, meal.Is_usedate,
                    meal.Is_usedate == 1 ? (object)meal.Usedate_start : null, meal.Is_usedate == 1 ? (object)meal.Usedate_end : null, meal.booking_date, meal.Pym,
                    meal.Key, meal.Place, meal.Use_state_id, meal.Memo, workID, meal.Meal_id);
                query.execSql("delete from tc_meal_com where meal_id = ?", meal.Meal_id);
                string[] ids = Split(items), pays = Split(payPrices), prices = Split(comPrices), mPrices = Split(comMPrices), discounts = Split(comDisCounts);
                for (int i = 0; i < ids.Length; i++)
                {
                    decimal mPrice = i < mPrices.Length ? Convert.ToDecimal(mPrices[i]) : 0;
                    query.execSql("insert into tc_meal_com (meal_id, com_id, price, pay_price, discount, m_price, place) values (?, ?, ?, ?, ?, ?, ?)",
                        meal.Meal_id, Convert.ToInt32(ids[i]), Number(prices, i), Number(pays, i), i < discounts.Length && discounts[i] != "" ? Convert.ToDecimal(discounts[i]) : 1,
                        ratio > 0 ? Math.Round(mPrice * ratio, 2) : mPrice, i + 1);
                }
                return 0;
            });
        }

        static string[] Split(string list)
        {
            return (list ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        static decimal Number(string[] list, int i)
        {
            return i < list.Length && list[i].Trim() != "" ? Convert.ToDecimal(list[i]) : 0;
        }

        /// <summary>The items of the tree (as GetItemAll) whose pinyin initials or name hold the text.</summary>
        public DataTable GetComViewAllByPym(string pym)
        {
            return query.GetTable("select * from (select x.*, n.note_type_name from xm_item x left join xm_note_type n on n.note_type_id = x.note_type_id) v"
                + " where upper(v.pym) like ? or v.item_name like ? order by v.place, v.item_id", "%" + pym.ToUpper() + "%", "%" + pym + "%");
        }
    

        /// <summary>The meals in use of a group (as GetMealDTByGroup): the group manager imports members only into a group that has some.</summary>
        public DataTable GetMealDTByGroupId(int groupId)
        {
            return GetMealDTByGroup(groupId);
        }

        /// <summary>Copies the meal with its combos under the name 原名(副本); "" when it went through, else why not.</summary>
        public string CopyMeal(int mealId, int workID)
        {
            int id = query.GetInt("select seq_tc_meal.nextval from dual");
            string message = query.Run("insert into tc_meal (meal_id, meal_name, meal_code, meal_type_id, trade_type_id, applysex, marriage_type_id, client_class_id, age_start, age_end,"
                + " group_id, gr_batch_id, price, s_price, m_price, discount, free_quota, can_modify, is_usedate, usedate_start, usedate_end, pym, place, use_state_id, memo, create_by, create_time)"
                + " select ?, meal_name || '(副本)', meal_code, meal_type_id, trade_type_id, applysex, marriage_type_id, client_class_id, age_start, age_end,"
                + " group_id, gr_batch_id, price, s_price, m_price, discount, free_quota, can_modify, is_usedate, usedate_start, usedate_end, pym, place, use_state_id, memo, ?, sysdate"
                + " from tc_meal where meal_id = ?", id, workID, mealId);
            if (message == "")
            {
                message = query.Run("insert into tc_meal_com (meal_id, com_id, price, pay_price, discount, m_price, place) select ?, com_id, price, pay_price, discount, m_price, place"
                    + " from tc_meal_com where meal_id = ?", id, mealId);
            }
            return message;
        }

        /// <summary>The system's empty meal: the first meal in use that holds no combos (registered when no meal is chosen).</summary>
        const string EmptyMeal = " from tc_meal m where nvl(m.use_state_id, 1) = 1 and not exists (select 1 from tc_meal_com c where c.meal_id = m.meal_id) order by m.meal_id";

        /// <summary>The name of the system's empty meal; "" when there is none.</summary>
        public string GetSysEmptyMealName()
        {
            return query.GetScalar("select m.meal_name" + EmptyMeal);
        }

        /// <summary>The system's empty meal; 0 when there is none.</summary>
        public int GetSysEmptyMealId()
        {
            return query.GetInt("select m.meal_id" + EmptyMeal);
        }
    }
}
