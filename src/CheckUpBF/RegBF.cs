using System;
using System.Collections.Generic;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Registering: the combos (tc_com) and meals (tc_meal, tc_meal_com) a registration may take,
    /// the combos it took (tj_person_meal) with their prices, and its discounts. A combo's prices:
    /// com_price list price, com_m_price member price, pay_price charged; a meal's price, s_price
    /// special price and m_price member price.
    /// </summary>
    public class RegBF
    {
        QueryBF query = new QueryBF();

        /// <summary>A combo with its type, prices and discount, as the combo lists show it.</summary>
        const string ComColumns = "select c.com_id, c.com_name, c.com_type_id, t.com_type_name, c.com_price, c.com_m_price, c.com_price * nvl(c.discount, 1) pay_price,"
            + " nvl(c.discount, 1) discount, c.pym, c.ksname_id, c.bar_gr_id, c.applysex, c.use_state_id com_use_state_id"
            + " from tc_com c left join tc_com_type t on t.com_type_id = c.com_type_id";

        /// <summary>A registration's combos as the registration screens show them.</summary>
        const string PersonComColumns = "select m.com_id, m.com_name, c.com_type_id, t.com_type_name, c.com_price, c.com_m_price, m.price, m.pay_price,"
            + " nvl(m.discount, 1) discount, m.price 原价, nvl(m.discount, 1) 折扣, m.pay_price 收费价格, m.meal_id, m.meal_name, m.is_pay, c.pym, c.ksname_id"
            + " from tj_person_meal m left join tc_com c on c.com_id = m.com_id left join tc_com_type t on t.com_type_id = c.com_type_id";

        /// <summary>The registration of that barcode; 0 when there is none.</summary>
        public int getRegIDByBarCode(string barcode)
        {
            return query.GetRegIDByBarcode(barcode);
        }

        /// <summary>The list price of the registration's combos (应付).</summary>
        public decimal getBookMealPrice(int regId)
        {
            return Convert.ToDecimal("0" + query.GetScalar("select sum(price) from tj_person_meal where reg_id = ?", regId));
        }

        /// <summary>What the registration's combos are charged after their discounts (实付).</summary>
        public decimal getBookDiscontPrice(int regId)
        {
            return Convert.ToDecimal("0" + query.GetScalar("select sum(pay_price) from tj_person_meal where reg_id = ?", regId));
        }

        /// <summary>The discount of the registration's meal: what is charged over the list price, 1 when it has no combos.</summary>
        public decimal getBookMealDiscont(int regId)
        {
            string s = query.GetScalar("select round(sum(pay_price) / sum(price), 4) from tj_person_meal where reg_id = ? having sum(price) > 0", regId);
            return s == "" ? 1 : Convert.ToDecimal(s);
        }

        /// <summary>The discount of the registration (tj_regist.discount).</summary>
        public decimal GetDiscountByRegID(int regId)
        {
            string s = query.GetScalar("select discount from tj_regist where reg_id = ?", regId);
            return s == "" ? 1 : Convert.ToDecimal(s);
        }

        /// <summary>The discount of the client's grade; 1 when he has none.</summary>
        public decimal GetDiscountByCid(int cid)
        {
            string s = query.GetScalar("select k.discount from kh_client c inner join ka_client_class k on k.client_class_id = c.client_class_id where c.cid = ?", cid);
            return s == "" ? 1 : Convert.ToDecimal(s);
        }

        /// <summary>The discount of a meal by price list: 0 its discount, 1 member price over price, 2 special price over price.</summary>
        public decimal GetMealDiscontByMealID(int mealId, int priceType)
        {
            string column = priceType == 1 ? "m_price / price" : priceType == 2 ? "s_price / price" : "discount";
            string s = query.GetScalar("select round(" + column + ", 4) from tc_meal where meal_id = ? and nvl(price, 0) <> 0", mealId);
            return s == "" ? 1 : Convert.ToDecimal(s);
        }

        /// <summary>The price list (0, 1, 2 as GetMealDiscontByMealID) the registration was charged by; "" when none was saved.</summary>
        public string getBookOrRegPriceType(int regId)
        {
            return query.GetScalar("select price_type from tj_regist where reg_id = ?", regId);
        }

        /// <summary>Every combo in use.</summary>
        public DataTable GetComMeal()
        {
            return query.GetTable(ComColumns + " where nvl(c.use_state_id, 1) = 1 order by c.com_type_id, c.place, c.com_id");
        }

        /// <summary>The combos of a meal with their price in it (PRICE) and charged price (S_PRICE).</summary>
        public DataTable GetComByMealID(int mealId)
        {
            return query.GetTable("select v.*, mc.price, mc.pay_price s_price, mc.discount meal_discount from (" + ComColumns + ") v"
                + " inner join tc_meal_com mc on mc.com_id = v.com_id where mc.meal_id = ? order by mc.place, v.com_id", mealId);
        }

        /// <summary>The combos in use that the meal does not hold (of any trade).</summary>
        public DataTable GetComNotInMealID(int mealId, int tradeTypeId)
        {
            return query.GetTable(ComColumns + " where nvl(c.use_state_id, 1) = 1 and c.com_id not in (select com_id from tc_meal_com where meal_id = ?)"
                + " order by c.com_type_id, c.place, c.com_id", mealId);
        }

        /// <summary>The registration's combos.</summary>
        public DataTable GetComHasChoice(int regId)
        {
            return query.GetTable(PersonComColumns + " where m.reg_id = ? order by m.person_meal_id", regId);
        }

        /// <summary>The registration's combos that the meal does not hold (its added combos).</summary>
        public DataTable Getperson_mealComNotInMealID(int regId, int mealId)
        {
            return query.GetTable(PersonComColumns + " where m.reg_id = ? and m.com_id not in (select com_id from tc_meal_com where meal_id = ?) order by m.person_meal_id", regId, mealId);
        }

        /// <summary>The combos an earlier registration took.</summary>
        public DataTable GetPersonHistroyComList(int regId)
        {
            return GetComHasChoice(regId);
        }

        /// <summary>The items that two or more of the combos (com_ids, comma separated) hold: com_id, item_id and the combos' prices.</summary>
        public DataTable GetDoubleCom_Item_List(string comIds)
        {
            List<object> ids = new List<object>();
            foreach (string id in (comIds ?? "").Split(','))
            {
                int n;
                if (int.TryParse(id.Trim(), out n))
                {
                    ids.Add(n);
                }
            }
            if (ids.Count == 0)
            {
                return query.GetTable("select com_id, item_id from tc_com_detail where 1 = 0");
            }
            string marks = string.Join(",", new List<string>(ids.ConvertAll(x => "?")).ToArray());
            List<object> values = new List<object>(ids);
            values.AddRange(ids);
            return query.GetTable("select d.com_id, d.item_id, x.item_name, c.com_name, c.com_price price, c.com_m_price m_price, c.com_price * nvl(c.discount, 1) s_price"
                + " from tc_com_detail d inner join tc_com c on c.com_id = d.com_id left join xm_item x on x.item_id = d.item_id"
                + " where d.com_id in (" + marks + ") and d.item_id in (select item_id from tc_com_detail where com_id in (" + marks + ") group by item_id having count(*) > 1)"
                + " order by d.item_id, d.com_id", values.ToArray());
        }

        /// <summary>Whether an item of the combo has been checked for the registration.</summary>
        public bool GetKhComIsChecked(int regId, int comId)
        {
            return query.GetInt("select count(*) from tj_check_item i inner join tc_com_detail d on d.item_id = i.item_id where i.reg_id = ? and d.com_id = ?"
                + " and (i.is_checked = 1 or nvl(i.mark_checked, 0) = 1)", regId, comId) > 0;
        }

        /// <summary>Whether the blood of the combo's tube group has been drawn for the registration (cx_blood_record).</summary>
        public bool GetKhComIsChouXue(int regId, int comId)
        {
            return query.GetInt("select count(*) from cx_blood_record b inner join tc_com c on c.bar_gr_id = b.reg_bar_gr_id where b.reg_id = ? and c.com_id = ? and nvl(b.use_state_id, 1) = 1", regId, comId) > 0;
        }

        /// <summary>
        /// The meals in use for the sex (or for either) as a tree (KEYID, PARENTID, SHOWNAME): each
        /// meal (KEYID its meal_id) with its price (PRICE), special price (S_PRICE) and member price
        /// (M_PRICE), and below it its combos (KEYID negative) with their prices.
        /// </summary>
        public DataTable GetMealViewToTreeList(int sexId)
        {
            return MealTree("", sexId);
        }

        /// <summary>As GetMealViewToTreeList, the meals whose pinyin contains the text.</summary>
        public DataTable GetMealViewToTreeListByPYM(int sexId, string pym)
        {
            return MealTree(" and m.pym like ?", sexId, "%" + pym + "%");
        }

        DataTable MealTree(string condition, int sexId, params object[] more)
        {
            List<object> values = new List<object> { sexId };
            values.AddRange(more);
            values.Add(sexId);
            values.AddRange(more);
            return query.GetTable("select * from (select m.meal_id keyid, 0 parentid, m.meal_name showname, m.meal_id, 0 com_id, m.price, m.s_price, m.m_price, m.place, 0 sub"
                + " from tc_meal m where nvl(m.use_state_id, 1) = 1 and nvl(m.applysex, 0) in (0, ?)" + condition
                + " union all select -(m.meal_id * 100000 + c.com_id), m.meal_id, c.com_name, m.meal_id, c.com_id, mc.price, mc.pay_price, c.com_m_price, mc.place, 1"
                + " from tc_meal m inner join tc_meal_com mc on mc.meal_id = m.meal_id inner join tc_com c on c.com_id = mc.com_id"
                + " where nvl(m.use_state_id, 1) = 1 and nvl(m.applysex, 0) in (0, ?)" + condition + ") t order by t.meal_id, t.sub, t.place", values.ToArray());
        }

        /// <summary>How many times the client has registered.</summary>
        public int GetRegNums(int cid)
        {
            return query.GetInt("select count(*) from tj_regist where cid = ? and check_state_id <> 22", cid);
        }

        /// <summary>The trade (trade_type_id) the meal is sold for, as text.</summary>
        public string GetRegTypeByMealId(int mealId)
        {
            return query.GetScalar("select trade_type_id from tc_meal where meal_id = ?", mealId);
        }

        /// <summary>The barcodes (comma separated) of the client's registrations whose chief check is not finished (state 48).</summary>
        public string NotCheckMain_BarCodeListByCid(int cid)
        {
            return BarcodeList("r.cid = ?", cid);
        }

        /// <summary>As NotCheckMain_BarCodeListByCid, for the client with that identity card.</summary>
        public string NotCheckMain_BarCodeListByIdCard(string identityCard)
        {
            return BarcodeList("r.cid in (select cid from kh_client_info where identity_card = ?)", identityCard);
        }

        /// <summary>As NotCheckMain_BarCodeListByCid, for the clients with that mobile number.</summary>
        public string NotCheckMain_BarCodeListByPhone(string mobile)
        {
            return BarcodeList("r.cid in (select cid from kh_client where mobile_code = ?)", mobile);
        }

        string BarcodeList(string condition, object value)
        {
            DataTable dt = query.GetTable("select r.barcode from tj_regist r where " + condition + " and r.check_state_id not in (22, 48) order by r.reg_id", value);
            List<string> codes = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                codes.Add(dr["barcode"].ToString());
            }
            return string.Join(",", codes.ToArray());
        }

        /// <summary>Moves the registration into the group and batch; "" on success, else why not.</summary>
        public string UpdateRegGroupInfo(int regId, int groupId, string groupName, int batchId)
        {
            try
            {
                query.execSql("update tj_regist set reg_group_code = ?, gr_batch_id = ?, modify_time = sysdate where reg_id = ?", groupId, batchId, regId);
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>Makes the worker of that code (worker_name) and name the registration's salesman.</summary>
        public bool UpdateYwyAfterReg(string clerkCode, string clerkName, int regId, int workerId)
        {
            query.execSql("delete from tj_reg_clerk where reg_id = ?", regId);
            query.execSql("update tj_regist set modify_by = ?, modify_time = sysdate where reg_id = ?", workerId, regId);
            return query.execSql("insert into tj_reg_clerk (reg_id, clerk_code, clerk_name) values (?, ?, ?)", regId, clerkCode, clerkName) > 0;
        }
    }
}
