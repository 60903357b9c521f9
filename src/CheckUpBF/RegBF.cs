using System;
using System.Collections.Generic;
using System.Data;
using CheckUpBE;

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

        /// <summary>
        /// A combo with its type, prices and discount, as the combo lists show it; IS_BARCODEPRINT
        /// whether its barcode is printed, ISINBARGROUP whether it is in a tube group. The lists of
        /// combos (GetComMeal, GetComByMealID) keep the order of these first columns, as the screens
        /// copy rows from one list to another by position.
        /// </summary>
        const string ComColumns = "select c.com_id, c.com_name, c.com_type_id, nvl(c.discount, 1) discount, c.com_price * nvl(c.discount, 1) pay_price, c.com_price,"
            + " t.com_type_name, c.pym, c.use_state_id com_use_state_id, '否' mealcom, c.com_m_price, '' memo, " + BarcodeColumns + ", c.ksname_id, c.bar_gr_id, c.applysex"
            + " from tc_com c left join tc_com_type t on t.com_type_id = c.com_type_id";

        /// <summary>The barcode columns of a combo c, in the combo lists.</summary>
        const string BarcodeColumns = "nvl(c.is_barcodeprint, 0) is_barcodeprint, case when c.bar_gr_id in (select bar_gr_id from cx_bar_group) then 1 else 0 end isinbargroup";

        /// <summary>
        /// A registration's combos as the registration screens show them, in the columns of ComColumns (the screens read and copy rows between the lists by position):
        /// PAY_PRICE its price before its discount, as the screens charge a combo PAY_PRICE times DISCOUNT.
        /// </summary>
        const string PersonComColumns = "select m.com_id, m.com_name, c.com_type_id, nvl(m.discount, 1) discount, m.price pay_price, c.com_price, t.com_type_name, c.pym,"
            + " c.use_state_id com_use_state_id, '否' mealcom, c.com_m_price, '' memo, " + BarcodeColumns + ", c.ksname_id, c.bar_gr_id, c.applysex"
            + " from tj_person_meal m left join tc_com c on c.com_id = m.com_id left join tc_com_type t on t.com_type_id = c.com_type_id";

        /// <summary>The registration of that barcode; -1 when there is none.</summary>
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

        /// <summary>An empty list of combos (as ComColumns): the screens fill it with the combos a registration gains or loses.</summary>
        public DataTable GetComMeal()
        {
            return query.GetTable("select com_id, com_name, com_type_id, discount, pay_price, com_price, com_type_name, pym, com_use_state_id, mealcom, com_m_price, memo"
                + " from (" + ComColumns + " where 1 = 0) t");
        }

        /// <summary>
        /// The combos of a meal (MEALCOM 是) charged at their price in it (PAY_PRICE), with that
        /// price again (PRICE), what the meal takes for them (S_PRICE) and the meal's discount.
        /// </summary>
        public DataTable GetComByMealID(int mealId)
        {
            return query.GetTable("select c.com_id, c.com_name, c.com_type_id, nvl(mc.discount, 1) discount, nvl(mc.price, c.com_price) pay_price, c.com_price,"
                + " t.com_type_name, c.pym, c.use_state_id com_use_state_id, '是' mealcom, c.com_m_price, '' memo, " + BarcodeColumns + ", mc.price, mc.pay_price s_price, mc.discount meal_discount"
                + " from tc_meal_com mc inner join tc_com c on c.com_id = mc.com_id left join tc_com_type t on t.com_type_id = c.com_type_id where mc.meal_id = ? order by mc.place, c.com_id", mealId);
        }

        /// <summary>The combos in use for the sex (or for either) that the meal does not hold.</summary>
        public DataTable GetComNotInMealID(int mealId, int sexId)
        {
            return query.GetTable(ComColumns + " where nvl(c.use_state_id, 1) = 1 and nvl(c.applysex, 0) in (0, ?) and c.com_id not in (select com_id from tc_meal_com where meal_id = ?)"
                + " order by c.com_type_id, c.place, c.com_id", sexId, mealId);
        }

        /// <summary>The registration's combos.</summary>
        public DataTable GetComHasChoice(int regId)
        {
            return query.GetTable(PersonComColumns + " where m.reg_id = ? order by m.person_meal_id", regId);
        }

        /// <summary>The combos in use for the sex (or for either) that the registration does not take.</summary>
        public DataTable Getperson_mealComNotInMealID(int sexId, int regId)
        {
            return query.GetTable(ComColumns + " where nvl(c.use_state_id, 1) = 1 and nvl(c.applysex, 0) in (0, ?) and c.com_id not in (select com_id from tj_person_meal where reg_id = ?)"
                + " order by c.com_type_id, c.place, c.com_id", sexId, regId);
        }

        /// <summary>
        /// The combos an earlier registration (or booking) took, as the combo lists show them:
        /// PAY_PRICE its price there, DISCOUNT its discount, MEALCOM 是 for those of its meal.
        /// </summary>
        public DataTable GetPersonHistroyComList(int regId)
        {
            return query.GetTable("select c.com_id, c.com_name, nvl(m.price, c.com_price) pay_price, nvl(m.discount, 1) discount, c.com_type_id, t.com_type_name,"
                + " c.com_price, c.com_m_price, c.use_state_id com_use_state_id,"
                + " case when exists (select 1 from tc_meal_com mc where mc.meal_id = m.meal_id and mc.com_id = m.com_id) then '是' else '否' end mealcom,"
                + " '' memo, c.pym, " + BarcodeColumns + ", c.ksname_id, c.bar_gr_id, c.applysex"
                + " from tj_person_meal m inner join tc_com c on c.com_id = m.com_id left join tc_com_type t on t.com_type_id = c.com_type_id where m.reg_id = ? order by m.person_meal_id", regId);
        }

        /// <summary>The client's earlier registrations with the meal each took (登记ID, 套餐ID, 套餐名称, 体检号, 登记日期), the latest first.</summary>
        public DataTable GetHistoryMealInfo(int cid)
        {
            return query.GetTable("select r.reg_id 登记ID, m.meal_id 套餐ID, m.meal_name 套餐名称, r.barcode 体检号, to_char(r.create_time, 'yyyy-mm-dd') 登记日期 from tj_regist r"
                + " inner join (select reg_id, max(meal_id) meal_id, max(meal_name) meal_name from tj_person_meal where meal_id is not null group by reg_id) m on m.reg_id = r.reg_id"
                + " where r.cid = ? and r.check_state_id <> 22 order by r.reg_id desc", cid);
        }

        /// <summary>Whether the meal is for the sex (or for either: 0, or 3 通用 as the meal editor stores it).</summary>
        public bool IsRightMeal(int mealId, int sexId)
        {
            return query.GetInt("select count(*) from tc_meal where meal_id = ? and nvl(applysex, 0) in (0, 3, ?)", mealId, sexId) > 0;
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
            string marks = string.Join(",", ids.ConvertAll(x => "?").ToArray());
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
        /// The meal tree for the sex (or for either, 0 or 3 通用): the meal types (PARENTID -1), under them the
        /// meals with their price (PRICE), charged price (S_PRICE) and member price (M_PRICE), as
        /// GetAllMealViewToTreeList.
        /// </summary>
        public DataTable GetMealViewToTreeList(int sexId)
        {
            return MealList(" and nvl(m.applysex, 0) in (0, 3, ?)", sexId, sexId);
        }

        /// <summary>As GetMealViewToTreeList, the meals whose pinyin contains the text.</summary>
        public DataTable GetMealViewToTreeListByPYM(int sexId, string pym)
        {
            return MealList(" and nvl(m.applysex, 0) in (0, 3, ?) and m.pym like ?", sexId, "%" + pym + "%", sexId, "%" + pym + "%");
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
                if (batchId != 0)
                {
                    query.execSql("delete from sf_check_pay_com where check_pay_id in (select check_pay_id from sf_check_pay where reg_id = ? and group_id is null and nvl(pay_price, 0) = 0)", regId);
                    query.execSql("delete from sf_check_pay where reg_id = ? and group_id is null and nvl(pay_price, 0) = 0", regId);
                }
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

        /// <summary>Gives the registration the combo at that price, with an item to check for each of the combo's items it has not yet.</summary>
        internal void AddCombo(int regId, int comId, int mealId, string mealName, decimal payPrice, decimal discount, int workID)
        {
            query.execSql("insert into tj_person_meal (person_meal_id, reg_id, meal_id, meal_name, com_id, com_name, price, pay_price, discount, is_pay, create_by, create_time)"
                + " select seq_tj_person_meal.nextval, ?, ?, ?, c.com_id, c.com_name, c.com_price, ?, ?, 0, ?, sysdate from tc_com c where c.com_id = ?",
                regId, mealId == 0 ? (object)null : mealId, mealName, payPrice, discount, workID, comId);
            query.execSql("insert into tj_check_item (check_item_id, reg_id, item_id, com_id, item_type_id, origin_id, is_checked, is_pay, create_by, create_time)"
                + " select seq_tj_check_item.nextval, ?, d.item_id, d.com_id, 1, 1, 0, 0, ?, sysdate from tc_com_detail d"
                + " where d.com_id = ? and not exists (select 1 from tj_check_item i where i.reg_id = ? and i.item_id = d.item_id)", regId, workID, comId, regId);
        }

        /// <summary>Takes the combo from the registration with its unchecked items.</summary>
        internal void RemoveCombo(int regId, int comId)
        {
            query.execSql("delete from tj_person_meal where reg_id = ? and com_id = ?", regId, comId);
            query.execSql("delete from tj_check_item where reg_id = ? and com_id = ? and nvl(is_checked, 0) = 0", regId, comId);
        }

        /// <summary>An empty list of combos to add, as GetComMeal.</summary>
        public DataTable GetComMealForAdd()
        {
            return GetComMeal();
        }

        #region 前台登记
        /// <summary>
        /// The meals in use as a tree: the kinds of meal (KEYID negative, PARENTID -1) and under them
        /// the meals (KEYID the meal_id) with their prices (PRICE, S_PRICE special, M_PRICE member),
        /// the sex (APPLYSEX), ages, group and batch they are for.
        /// </summary>
        public DataTable GetAllMealViewToTreeList()
        {
            return MealList("");
        }

        /// <summary>The rows of a meal tree (GetAllMealViewToTreeList) for the sex or for either (0 or 3 通用).</summary>
        public DataTable GetMealViewToTreeListByDt(DataTable meals, int sexId)
        {
            return query.GetCondisonTable(meals, "APPLYSEX in (0, 3) or APPLYSEX = " + sexId);
        }

        /// <summary>The meals for anyone (of no group, or of the group 个人), as GetAllMealViewToTreeList.</summary>
        public DataTable GetCommonMealBySexMarriage()
        {
            return MealList(" and (nvl(m.group_id, 0) = 0 or m.group_id in (select group_id from tt_groups where group_name = '个人'))");
        }

        /// <summary>The meals of the group for all its batches, as GetAllMealViewToTreeList.</summary>
        public DataTable GetCommonMealBySexMarriage(int groupId)
        {
            return MealList(" and m.group_id = " + groupId + " and nvl(m.gr_batch_id, 0) = 0");
        }

        DataTable MealList(string condition, params object[] values)
        {
            return query.GetTable("select -(k.meal_type_id + 1) keyid, -1 parentid, k.meal_type_name showname, 0 price, 0 s_price, 0 m_price, 0 applysex, 0 age_start, 200 age_end,"
                + " 0 group_id, 0 gr_batch_id, k.place from tc_meal_type k where exists (select 1 from tc_meal m where m.meal_type_id = k.meal_type_id and nvl(m.use_state_id, 1) = 1" + condition + ")"
                + " union all select m.meal_id, -(nvl(m.meal_type_id, 0) + 1), m.meal_name, m.price, m.s_price, m.m_price, nvl(m.applysex, 0), nvl(m.age_start, 0), nvl(m.age_end, 200),"
                + " nvl(m.group_id, 0), nvl(m.gr_batch_id, 0), m.place from tc_meal m where nvl(m.use_state_id, 1) = 1" + condition + " order by parentid desc, place", values);
        }

        /// <summary>Every combo in use for the sex (or for either), as ComColumns; those of the meal (MEALCOM 是) at their price and discount in it, as GetComByMealID.</summary>
        public DataTable GetAllMealCom(int mealId, int sexId)
        {
            return AllComs("case when mc.com_id is null then '否' else '是' end", "tc_meal_com mc on mc.com_id = c.com_id and mc.meal_id = ?", mealId, sexId);
        }

        /// <summary>As GetAllMealCom, for the registration's changes: those it takes at their price and discount in it (tj_person_meal), none as the meal's.</summary>
        public DataTable GetAllMealComByAddSub(int regId, int sexId)
        {
            return AllComs("'否'", "tj_person_meal mc on mc.com_id = c.com_id and mc.reg_id = ?", regId, sexId);
        }

        /// <summary>Every combo in use for the sex, with the price and discount of the row (mc) joined to it where there is one.</summary>
        DataTable AllComs(string mealCom, string join, int key, int sexId)
        {
            return query.GetTable("select c.com_id, c.com_name, c.com_type_id, nvl(mc.discount, nvl(c.discount, 1)) discount, nvl(mc.price, c.com_price * nvl(c.discount, 1)) pay_price, c.com_price,"
                + " t.com_type_name, c.pym, c.use_state_id com_use_state_id, " + mealCom + " mealcom, c.com_m_price, '' memo, " + BarcodeColumns + ", c.ksname_id, c.bar_gr_id, c.applysex"
                + " from tc_com c left join tc_com_type t on t.com_type_id = c.com_type_id left join " + join
                + " where nvl(c.use_state_id, 1) = 1 and nvl(c.applysex, 0) in (0, ?) order by c.com_type_id, c.place, c.com_id", key, sexId);
        }

        /// <summary>The combos for the sex not among those chosen (comIds, comma separated).</summary>
        public DataTable GetNoSelectAllMealCom(int mealId, int sexId, string comIds)
        {
            return query.GetTable(ComColumns + " where nvl(c.use_state_id, 1) = 1 and nvl(c.applysex, 0) in (0, ?) and instr(concat(',', ?, ','), concat(',', c.com_id, ',')) = 0"
                + " order by c.com_type_id, c.place, c.com_id", sexId, comIds ?? "");
        }

        /// <summary>As GetNoSelectAllMealCom, for the registration's changes.</summary>
        public DataTable GetNoSelectComByAddSub(int regId, int sexId, string comIds)
        {
            return GetNoSelectAllMealCom(0, sexId, comIds);
        }

        /// <summary>The registration's combos among those chosen (comIds) and the chosen ones it has not yet taken.</summary>
        public DataTable GetSelectComByAddSub(int regId, string comIds)
        {
            return query.GetTable(PersonComColumns + " where m.reg_id = ? and instr(concat(',', ?, ','), concat(',', m.com_id, ',')) > 0"
                + " union all select c.com_id, c.com_name, c.com_type_id, nvl(c.discount, 1), c.com_price * nvl(c.discount, 1), c.com_price, t.com_type_name, c.pym,"
                + " c.use_state_id, '否', c.com_m_price, '+', " + BarcodeColumns + ", c.ksname_id, c.bar_gr_id, c.applysex"
                + " from tc_com c left join tc_com_type t on t.com_type_id = c.com_type_id where instr(concat(',', ?, ','), concat(',', c.com_id, ',')) > 0"
                + " and c.com_id not in (select com_id from tj_person_meal where reg_id = ?)", regId, comIds ?? "", comIds ?? "", regId);
        }

        /// <summary>
        /// A booking or registration by its barcode with its client, group and batch: REG_ID, CID,
        /// NAME, SEX_ID, SEX_NAME, REG_AGE, GROUP_ID, GROUP_NAME, BATCH_ID, BATCH_NAME, MEAL_NAME.
        /// </summary>
        public DataTable GetInfoByBarCode(string barcode)
        {
            return query.GetTable("select r.reg_id, r.cid, c.name, c.sex_id, s.sex_name, nvl(r.reg_age, timestampdiff(year, c.birthday, sysdate)) reg_age, r.check_state_id,"
                + " r.reg_group_code group_id, g.group_name, r.gr_batch_id batch_id, b.batch_name, (select max(p.meal_name) from tj_person_meal p where p.reg_id = r.reg_id) meal_name"
                + " from tj_regist r inner join kh_client c on c.cid = r.cid left join jb_sex_lst s on s.sex_id = c.sex_id left join tt_groups g on g.group_id = r.reg_group_code"
                + " left join tt_gr_batch b on b.gr_batch_id = r.gr_batch_id where r.barcode = ?", barcode);
        }

        /// <summary>Whether the registration has taken combos.</summary>
        public bool GetIsHasPerson_MealByReg_id(string regId)
        {
            return query.GetInt("select count(*) from tj_person_meal where reg_id = ?", Convert.ToInt32("0" + regId)) > 0;
        }

        /// <summary>Whether an item of the registration has been checked.</summary>
        public bool Is_regid_checked(int regId)
        {
            return query.GetInt("select count(*) from tj_check_item where reg_id = ? and (is_checked = 1 or nvl(mark_checked, 0) = 1)", regId) > 0;
        }

        /// <summary>The registration of that barcode if its guide sheet has not been taken back.</summary>
        public DataTable GetGuideNotBackRegByBarCode(string barcode)
        {
            return query.GetTable("select * from tj_regist where barcode = ? and nvl(guide_b_state_id, 1) = 1", barcode);
        }

        /// <summary>The client's registrations whose guide sheet has not been taken back.</summary>
        public DataTable GetGuideNotBackRegByCid(int cid)
        {
            return query.GetTable("select * from tj_regist where cid = ? and check_state_id <> 22 and nvl(guide_b_state_id, 1) = 1 order by reg_id desc", cid);
        }

        /// <summary>
        /// Registers the client (regist.Cid) with the meal (mealId, mealName) and combos: comIds,
        /// comNames, discounts and prices are parallel comma-terminated lists (a combo's charged
        /// price = its price times its discount). A booking of the same barcode (regist.Barcode)
        /// becomes the registration (state 23) and its combos are replaced; else a new barcode is
        /// given. Returns the reg_id and the barcode, or 0 with errorMessage set.
        /// </summary>
        public int PersonReg(string comNames, string workerName, string discounts, Tj_registBE regist, ref string errorMessage, int workerId,
            string comIds, int comCount, string mealName, double shouldPay, string clerkCode, string clerkName, decimal mealPrice,
            decimal payPrice, decimal mealDiscount, int mealId, decimal soldOutPrice, int priceType, ref string barcode)
        {
            return PersonReg2(comNames, workerName, discounts, null, regist, ref errorMessage, workerId, comIds, comCount, mealName, shouldPay, clerkCode, clerkName,
                mealPrice, payPrice, mealDiscount, mealId, soldOutPrice, priceType, ref barcode);
        }

        /// <summary>
        /// As PersonReg, each combo at the price the screen gives it (prices, parallel to comIds;
        /// the combo's list price where blank), with the registration's work type.
        /// </summary>
        public int PersonReg2(string comNames, string workerName, string discounts, string prices, Tj_registBE regist, ref string errorMessage, int workerId,
            string comIds, int comCount, string mealName, double shouldPay, string clerkCode, string clerkName, decimal mealPrice,
            decimal payPrice, decimal mealDiscount, int mealId, decimal soldOutPrice, int priceType, ref string barcode)
        {
            errorMessage = "";
            try
            {
                object workType = regist.Work_Type_Id == 0 ? (object)DBNull.Value : regist.Work_Type_Id;
                int regId = (regist.Barcode ?? "") == "" ? 0 : query.GetInt("select reg_id from tj_regist where barcode = ? and check_state_id = 22", regist.Barcode);
                if (regId == 0)
                {
                    barcode = new GivenCodeBF().GetBarCode();
                    regId = query.GetInt("select seq_tj_regist.nextval from dual");
                    query.execSql("insert into tj_regist (reg_id, cid, barcode, reg_group_code, trade_type_id, work_type_id, check_state_id, card_code, discount, price_type, memo, reg_age, create_by, create_time, modify_by, modify_time)"
                        + " select ?, c.cid, ?, nvl(i.group_id, (select min(group_id) from tt_groups where group_name = '个人')), ?, ?, 23, ?, ?, ?, ?, timestampdiff(year, c.birthday, sysdate), ?, sysdate, ?, sysdate"
                        + " from kh_client c left join kh_client_info i on i.cid = c.cid where c.cid = ?",
                        regId, barcode, regist.Trade_type_id, workType, regist.Card_code, regist.Discount, priceType.ToString(), regist.Memo, workerId, workerId, regist.Cid);
                }
                else
                {
                    barcode = regist.Barcode;
                    query.execSql("update tj_regist set check_state_id = 23, trade_type_id = ?, work_type_id = ?, card_code = ?, discount = ?, price_type = ?, memo = ?, modify_by = ?, modify_time = sysdate where reg_id = ?",
                        regist.Trade_type_id, workType, regist.Card_code, regist.Discount, priceType.ToString(), regist.Memo, workerId, regId);
                }
                SetPersonMeal(regId, mealId, mealName, comIds, discounts, prices, workerId);
                ChargeRegistration(regId, workerId);
                if ((clerkCode ?? "") != "")
                {
                    UpdateYwyAfterReg(clerkCode, clerkName, regId, workerId);
                }
                query.execSql("insert into tj_reg_time (reg_time_id, reg_id, check_state_id, create_by, create_time) values (seq_tj_reg_time.nextval, ?, 23, ?, sysdate)", regId, workerId);
                return regId;
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return 0;
            }
        }

        /// <summary>
        /// Registers the client as the 19-argument PersonReg does, under the barcode the screen gave
        /// (regist.Barcode), with the meal of that name (the group's own first), its combos charged
        /// at the client's discount (discount) and the meal's (MealComDiscounts); groupName is the
        /// group the screen shows. Returns the reg_id, or 0 with errorMessage set.
        /// </summary>
        public int PersonReg(string groupName, string workerName, string discounts, Tj_registBE regist, out string errorMessage, int workerId,
            string comIds, int comCount, string mealName, double shouldPay, string serNums, string comNames, decimal payPrice, double moneyTotal, decimal discount)
        {
            errorMessage = "";
            string barcode = "";
            int mealId = query.GetInt("select meal_id from tc_meal where meal_name = ? order by case when group_id = (select min(group_id) from tt_groups where group_name = ?) then 0 else 1 end, meal_id",
                mealName ?? "", groupName ?? "");
            decimal mealDiscount = GetMealDiscontByMealID(mealId, 0);
            int regId = PersonReg(comNames, workerName, MealComDiscounts(mealId, comIds, mealDiscount, discount), regist, ref errorMessage, workerId, comIds, comCount,
                mealName, shouldPay, "", "", payPrice, (decimal)moneyTotal, mealDiscount, mealId, payPrice, 0, ref barcode);
            if (regId != 0 && (regist.Barcode ?? "") != "" && regist.Barcode != barcode)
            {
                query.execSql("update tj_regist set barcode = ? where reg_id = ?", regist.Barcode, regId);
            }
            return regId;
        }

        /// <summary>
        /// The discounts the combos comIds (a comma-terminated list) are charged at, as the
        /// registration screen charges them: the client's discount times the meal's for a combo of
        /// the meal (mealId), the client's for the others; a comma-terminated list in their order.
        /// </summary>
        internal string MealComDiscounts(int mealId, string comIds, decimal mealDiscount, decimal discount)
        {
            DataTable mealComs = query.GetTable("select com_id from tc_meal_com where meal_id = ?", mealId);
            string rates = "";
            foreach (string id in (comIds ?? "").Split(','))
            {
                if (id.Trim() != "")
                {
                    rates += (mealComs.Select("com_id = " + Convert.ToInt32(id)).Length > 0 ? discount * mealDiscount : discount) + ",";
                }
            }
            return rates;
        }

        /// <summary>
        /// Gives the registration the combos (comIds with their discounts, comma-terminated lists;
        /// prices, when given, else the combo's price) of the meal in place of those it had, and
        /// the items they check (tj_check_item).
        /// </summary>
        internal void SetPersonMeal(int regId, int mealId, string mealName, string comIds, string discounts, string prices, int workerId)
        {
            query.execSql("delete from tj_person_meal where reg_id = ?", regId);
            query.execSql("delete from tj_check_item where reg_id = ? and nvl(is_checked, 0) = 0", regId);
            string[] ids = (comIds ?? "").Split(','), rates = (discounts ?? "").Split(','), charged = (prices ?? "").Split(',');
            for (int i = 0; i < ids.Length; i++)
            {
                if (ids[i].Trim() == "")
                {
                    continue;
                }
                decimal rate = 1, price;
                if (i < rates.Length && rates[i].Trim() != "")
                {
                    rate = Convert.ToDecimal(rates[i]);
                }
                object listPrice = i < charged.Length && decimal.TryParse(charged[i], out price) ? (object)price : DBNull.Value;
                query.execSql("insert into tj_person_meal (person_meal_id, reg_id, meal_id, meal_name, com_id, com_name, price, pay_price, discount, is_pay, create_by, create_time)"
                    + " select seq_tj_person_meal.nextval, ?, ?, ?, c.com_id, c.com_name, nvl(?, c.com_price), round(nvl(?, c.com_price) * ?, 2), ?, 0, ?, sysdate from tc_com c where c.com_id = ?",
                    regId, mealId == 0 ? (object)DBNull.Value : mealId, mealName, listPrice, listPrice, rate, rate, workerId, Convert.ToInt32(ids[i]));
            }
            query.execSql("insert into tj_check_item (check_item_id, reg_id, item_id, com_id, item_type_id, origin_id, is_checked, create_by, create_time)"
                + " select seq_tj_check_item.nextval, p.reg_id, d.item_id, p.com_id, 1, 1, 0, ?, sysdate from tj_person_meal p inner join tc_com_detail d on d.com_id = p.com_id"
                + " where p.reg_id = ? and not exists (select 1 from tj_check_item t where t.reg_id = p.reg_id and t.item_id = d.item_id)", workerId, regId);
        }

        /// <summary>
        /// The client's own charge (sf_check_pay, pay type 1 个人) of a registration just made, over
        /// what its combos are charged; none for one in a group's batch, which the group pays, or
        /// one charged already.
        /// </summary>
        internal void ChargeRegistration(int regId, int workerId)
        {
            if (query.GetInt("select count(*) from tj_regist r where r.reg_id = ? and nvl(r.gr_batch_id, 0) = 0 and not exists (select 1 from sf_check_pay p where p.reg_id = r.reg_id)", regId) > 0)
            {
                Charge(regId, 1, 0, workerId);
            }
        }

        /// <summary>A new charge of the client's own of that pay type (1 个人, 3 加项, 4 退项) over the registration's combos (all, or the one comId); its id.</summary>
        internal int Charge(int regId, int payTypeId, int comId, int workerId)
        {
            int checkPayId = query.GetInt("select seq_sf_check_pay.nextval from dual");
            query.execSql("insert into sf_check_pay (check_pay_id, reg_id, pay_type_id, should_pay, pay_price, is_pay_all, create_by, create_time, modify_by, modify_time)"
                + " values (?, ?, ?, 0, 0, 0, ?, sysdate, ?, sysdate)", checkPayId, regId, payTypeId, workerId, workerId);
            ChargeCombos(checkPayId, regId, comId, true);
            return checkPayId;
        }

        /// <summary>
        /// Puts the registration's combos (all, or the one comId) on the charge at their price and
        /// what they are charged (sf_check_pay_com), or takes the combo off it; the charge then owes
        /// what its combos come to.
        /// </summary>
        internal void ChargeCombos(int checkPayId, int regId, int comId, bool put)
        {
            if (put)
            {
                query.execSql("insert into sf_check_pay_com (check_pay_com_id, check_pay_id, com_id, price, should_pay, pay_price)"
                    + " select seq_sf_check_pay_com.nextval, ?, com_id, price, pay_price, pay_price from tj_person_meal where reg_id = ? and (? = 0 or com_id = ?)", checkPayId, regId, comId, comId);
            }
            else
            {
                query.execSql("delete from sf_check_pay_com where check_pay_id = ? and com_id = ?", checkPayId, comId);
            }
            query.execSql("update sf_check_pay set should_pay = (select nvl(sum(should_pay), 0) from sf_check_pay_com where check_pay_id = ?), modify_time = sysdate where check_pay_id = ?",
                checkPayId, checkPayId);
        }
        #endregion

        #region 抽血记录
        /// <summary>Keeps the registration's blood records under a mark (guid) before its combos change; "" when done.</summary>
        public string SaveOld_CX_Blood_Record(int regId, string comIds, string guid)
        {
            return query.Try(() => query.execSql("insert into cx_blood_record_tmp (flag_guid, reg_id, bar_gr_id, create_by, create_time)"
                + " select ?, reg_id, reg_bar_gr_id, create_by, create_time from cx_blood_record where reg_id = ? and nvl(use_state_id, 1) = 1", guid, regId));
        }

        /// <summary>Removes the registration's blood records of the tube groups of the combos (comIds); "" when done.</summary>
        public string Delete_CX_Blood_Record(int regId, string comIds)
        {
            return query.Try(() => query.execSql("delete from cx_blood_record where reg_id = ? and reg_bar_gr_id in (select bar_gr_id from tc_com where instr(concat(',', ?, ','), concat(',', com_id, ',')) > 0)",
                regId, comIds ?? ""));
        }

        /// <summary>The blood records kept under the mark.</summary>
        public DataTable GetTemp_cx_RecordByFlagGuid(string guid)
        {
            return query.GetTable("select * from cx_blood_record_tmp where flag_guid = ?", guid);
        }

        /// <summary>Puts back every blood record kept under the mark; "" when done.</summary>
        public string ReStore_Cx_Blood_Record_All(string guid)
        {
            return query.Try(() => query.execSql("insert into cx_blood_record (blood_record_id, reg_id, reg_bar_gr_id, use_state_id, create_by, create_time)"
                + " select seq_cx_blood_record.nextval, t.reg_id, t.bar_gr_id, 1, t.create_by, t.create_time from cx_blood_record_tmp t where t.flag_guid = ?"
                + " and not exists (select 1 from cx_blood_record b where b.reg_id = t.reg_id and b.reg_bar_gr_id = t.bar_gr_id)", guid));
        }

        /// <summary>
        /// The registration's tube groups now (BAR_GR_ID), each with its laboratory barcode as a
        /// number (REG_BAR_GR_ID).
        /// </summary>
        public DataTable GetNewCx_reg_bar_group_ByRegId(int regId)
        {
            new Tj_Barcode_InfoBF().GetBarcodeInfoAllByDataTable(query.GetScalar("select barcode from tj_regist where reg_id = ?", regId));
            return query.GetTable("select l.bar_gr_id, to_number(l.lis_barcode) reg_bar_gr_id, l.reg_id from cx_lis_barcode l where l.reg_id = ?"
                + " and l.bar_gr_id in (select c.bar_gr_id from tj_person_meal p inner join tc_com c on c.com_id = p.com_id where p.reg_id = ?)", regId, regId);
        }

        /// <summary>Puts back the blood record kept under the mark for the tube group; "" when done.</summary>
        public string ReStore_Cx_Blood_Record_By_Bar_gr_id(string guid, int barGroupId, int lisBarcode)
        {
            return query.Try(() => query.execSql("insert into cx_blood_record (blood_record_id, reg_id, reg_bar_gr_id, use_state_id, create_by, create_time)"
                + " select seq_cx_blood_record.nextval, t.reg_id, t.bar_gr_id, 1, t.create_by, t.create_time from cx_blood_record_tmp t where t.flag_guid = ? and t.bar_gr_id = ?"
                + " and not exists (select 1 from cx_blood_record b where b.reg_id = t.reg_id and b.reg_bar_gr_id = t.bar_gr_id)", guid, barGroupId));
        }

        /// <summary>Records the blood of the tube (its laboratory barcode as a number) as drawn by the worker; "" when done.</summary>
        public string Insert_Cx_Blood_Record(int workerId, int lisBarcode)
        {
            return query.Try(() => query.execSql("insert into cx_blood_record (blood_record_id, reg_id, reg_bar_gr_id, use_state_id, create_by, create_time)"
                + " select seq_cx_blood_record.nextval, reg_id, bar_gr_id, 1, ?, sysdate from cx_lis_barcode where to_number(lis_barcode) = ?", workerId, lisBarcode));
        }
        #endregion

        /// <summary>
        /// Registers the client for an occupational check-up as the 19-argument PersonReg does
        /// (under the barcode the screen gave, regist.Barcode), with the meal of that name, its
        /// combos charged at the client's discount (regist.Discount) and the meal's own (tc_meal,
        /// not mealDiscount, which the screen rounds; MealComDiscounts), and keeps his check category
        /// (tj_zyb_jclb) and years of exposure (接害工龄) with his occupational particulars
        /// (kh_client_zyb). Returns the reg_id, or 0 with errorMessage set.
        /// </summary>
        public int PersonZhiyeReg(string comNames, string workerName, string discounts, Tj_registBE regist, ref string errorMessage, int workerId,
            string comIds, int comCount, string mealName, double shouldPay, string clerkCode, string clerkName, decimal mealPrice,
            decimal payPrice, decimal mealDiscount, int checkCategory, int exposureYears)
        {
            string barcode = "";
            int mealId = query.GetInt("select min(meal_id) from tc_meal where meal_name = ?", mealName ?? "");
            mealDiscount = GetMealDiscontByMealID(mealId, 0);
            int regId = PersonReg(comNames, workerName, MealComDiscounts(mealId, comIds, mealDiscount, regist.Discount), regist, ref errorMessage, workerId, comIds, comCount,
                mealName, shouldPay, clerkCode, clerkName, mealPrice, payPrice, mealDiscount, mealId, payPrice, 0, ref barcode);
            if (regId != 0 && (regist.Barcode ?? "") != "" && regist.Barcode != barcode)
            {
                query.execSql("update tj_regist set barcode = ? where reg_id = ?", regist.Barcode, regId);
            }
            if (regId != 0)
            {
                errorMessage = SetZhiyeCategory(regId, checkCategory, exposureYears, workerId);
            }
            return errorMessage == "" ? regId : 0;
        }

        /// <summary>Keeps the registration's check category and years of exposure in its occupational particulars; "" or why not.</summary>
        string SetZhiyeCategory(int regId, int checkCategory, int exposureYears, int workerId)
        {
            string err = query.Run("update kh_client_zyb set jclb = ?, harmfulyears = ? where regid = ?", checkCategory, exposureYears.ToString(), regId);
            if (err == "" && query.GetInt("select count(*) from kh_client_zyb where regid = ?", regId) == 0)
            {
                err = query.Run("insert into kh_client_zyb (regid, jclb, harmfulyears, creator, create_time) values (?, ?, ?, ?, sysdate)",
                    regId, checkCategory, exposureYears.ToString(), workerId.ToString());
            }
            return err;
        }
    }
}
