using System;

namespace CheckUpBF
{
    /// <summary>
    /// Combos added to and removed from a registration at the front desk: the change is recorded
    /// (booking_addandremoveitem) and made on the registration's combos (tj_person_meal, an added
    /// one without a meal) and on the items it is checked for (tj_check_item).
    /// </summary>
    public class AddandremoveitemBF
    {
        QueryBF query = new QueryBF();

        /// <summary>
        /// Adds the combos addComIds (comma separated, charged at addPrices) to the registration and
        /// removes subComIds, of which one already checked stays; the change is recorded with what
        /// the combos come to after it and the discount. errorMessage stays "" on success.
        /// </summary>
        public void Insert(string subNames, string addNames, string barcode, string workerName, string addPrices, decimal mealPrice, decimal payPrice,
            decimal discount, int cid, int regId, int workerId, decimal addPay, decimal subPay, string addComIds, int addCount, string subComIds, int subCount,
            string mealName, int type, out string errorMessage, int workID, decimal mealDiscount, decimal addInitPrice, decimal subInitPrice, int priceType, string subject)
        {
            errorMessage = Apply(regId, barcode, workerName, addComIds, addNames, addPrices, subComIds, subNames, mealPrice, payPrice, discount, mealName, workID);
        }

        /// <summary>As above, for the simple booking screen: addDiscounts holds the added combos' discounts, each charged at its listed price (PAY_PRICE) times its discount.</summary>
        public void Insert(string subNames, string addNames, string barcode, string workerName, string addDiscounts, decimal mealPrice, decimal payPrice,
            decimal discount, int cid, int regId, int workerId, decimal addPay, decimal subPay, string addComIds, int addCount, string subComIds, int subCount,
            string mealName, int type, out string errorMessage, int workID, decimal mealDiscount)
        {
            string[] ids = (addComIds ?? "").Split(','), rates = (addDiscounts ?? "").Split(',');
            string addPrices = "";
            for (int i = 0; i < ids.Length && i < rates.Length; i++)
            {
                decimal rate;
                addPrices += (ids[i].Trim() != "" && decimal.TryParse(rates[i], out rate)
                    ? query.GetScalar("select round(com_price * nvl(discount, 1) * ?, 2) from tc_com where com_id = ?", rate, Convert.ToInt32(ids[i])) : "") + ",";
            }
            errorMessage = Apply(regId, barcode, workerName, addComIds, addNames, addPrices, subComIds, subNames, mealPrice, payPrice, discount, mealName, workID);
        }

        /// <summary>As above, the added combos charged at the prices of the price list chosen (memberPrices; addPrices holds their discounts).</summary>
        public void Insert(string subNames, string addNames, string barcode, string workerName, string addPrices, string memberPrices, decimal mealPrice,
            decimal payPrice, decimal discount, int cid, int regId, int workerId, decimal addPay, decimal subPay, string addComIds, int addCount,
            string subComIds, int subCount, string mealName, int type, ref string errorMessage, int workID, decimal realPrice, decimal addInitPrice,
            decimal subInitPrice, int priceType, string subject)
        {
            errorMessage = Apply(regId, barcode, workerName, addComIds, addNames, memberPrices, subComIds, subNames, mealPrice, payPrice, discount, mealName, workID);
        }

        /// <summary>
        /// Makes and records the change, with what the registration's combos come to after it (their
        /// price and what they are charged); "" when done, else why it failed.
        /// </summary>
        internal string Apply(int regId, string barcode, string workerName, string addComIds, string addNames, string addPrices, string subComIds,
            string subNames, decimal mealPrice, decimal payPrice, decimal discount, string mealName, int workerId)
        {
            return query.Try(() =>
            {
                int count = Change(regId, addComIds, addPrices, subComIds, workerId);
                query.execSql("insert into booking_addandremoveitem (addremove_id, reg_id, barcode, is_booking, add_com_ids, add_com_names, add_prices, add_count,"
                    + " sub_com_ids, sub_com_names, sub_count, should_pay, real_pay, discount, meal_name, worker_name, create_by, create_time)"
                    + " values (seq_booking_addandremoveitem.nextval, ?, ?, 0, ?, ?, ?, ?, ?, ?, ?, (select nvl(sum(price), 0) from tj_person_meal where reg_id = ?),"
                    + " (select nvl(sum(pay_price), 0) from tj_person_meal where reg_id = ?), ?, ?, ?, ?, sysdate)", regId, barcode, addComIds, addNames, addPrices,
                    Count(addComIds), subComIds, subNames, Count(subComIds), regId, regId, discount, mealName, workerName, workerId);
                return count;
            });
        }

        /// <summary>
        /// Makes a change on the registration's combos and items (a combo already taken is not added
        /// again) and on the client's own charges; the number of combos taken after.
        /// </summary>
        internal int Change(int regId, string addComIds, string addPrices, string subComIds, int workerId)
        {
            string[] ids = (addComIds ?? "").Split(','), prices = (addPrices ?? "").Split(',');
            int refund = 0;
            for (int i = 0; i < ids.Length; i++)
            {
                decimal price;
                if (ids[i].Trim() == "" || query.GetInt("select count(*) from tj_person_meal where reg_id = ? and com_id = ?", regId, Convert.ToInt32(ids[i])) > 0)
                {
                    continue;
                }
                object charged = i < prices.Length && decimal.TryParse(prices[i], out price) ? (object)price : DBNull.Value;
                query.execSql("insert into tj_person_meal (person_meal_id, reg_id, com_id, com_name, price, pay_price, discount, is_pay, create_by, create_time)"
                    + " select seq_tj_person_meal.nextval, ?, c.com_id, c.com_name, c.com_price, nvl(?, c.com_price), round(nvl(?, c.com_price) / nullif(c.com_price, 0), 4), 0, ?, sysdate"
                    + " from tc_com c where c.com_id = ?", regId, charged, charged, workerId, Convert.ToInt32(ids[i]));
                Charge(regId, Convert.ToInt32(ids[i]), true, ref refund, workerId);
            }
            foreach (string id in (subComIds ?? "").Split(','))
            {
                if (id.Trim() == "")
                {
                    continue;
                }
                query.execSql("delete from tj_check_item where reg_id = ? and com_id = ? and nvl(is_checked, 0) = 0", regId, Convert.ToInt32(id));
                if (query.GetInt("select count(*) from tj_person_meal where reg_id = ? and com_id = ? and not exists (select 1 from tj_check_item t where t.reg_id = ? and t.com_id = ?)",
                    regId, Convert.ToInt32(id), regId, Convert.ToInt32(id)) > 0)
                {
                    Charge(regId, Convert.ToInt32(id), false, ref refund, workerId);
                }
                query.execSql("delete from tj_person_meal where reg_id = ? and com_id = ? and not exists (select 1 from tj_check_item t where t.reg_id = ? and t.com_id = ?)",
                    regId, Convert.ToInt32(id), regId, Convert.ToInt32(id));
            }
            if (query.GetInt("select count(*) from tj_regist where reg_id = ? and check_state_id <> 22", regId) > 0)
            {
                query.execSql("insert into tj_check_item (check_item_id, reg_id, item_id, com_id, item_type_id, origin_id, is_checked, create_by, create_time)"
                    + " select seq_tj_check_item.nextval, p.reg_id, d.item_id, p.com_id, 1, 1, 0, ?, sysdate from tj_person_meal p inner join tc_com_detail d on d.com_id = p.com_id"
                    + " where p.reg_id = ? and not exists (select 1 from tj_check_item t where t.reg_id = p.reg_id and t.item_id = d.item_id)", workerId, regId);
            }
            return query.GetInt("select count(*) from tj_person_meal where reg_id = ?", regId);
        }

        /// <summary>
        /// A combo added to (or taken off) the registration on the client's own charges: put on (or
        /// taken off) his charge not paid yet that may hold it, else charged on a charge of its own
        /// (3 加项), or refunded (4 退项) on the change's refund (made once: refund). A registration
        /// without a charge of its own (a booking, a group's batch) gets none.
        /// </summary>
        void Charge(int regId, int comId, bool added, ref int refund, int workerId)
        {
            if (query.GetInt("select count(*) from sf_check_pay where reg_id = ? and group_id is null", regId) == 0)
            {
                return;
            }
            RegBF reg = new RegBF();
            int open = query.GetInt("select nvl(max(p.check_pay_id), 0) from sf_check_pay p where p.reg_id = ? and p.group_id is null and p.pay_type_id in (1, 3)"
                + " and nvl(p.pay_price, 0) = 0 and (? = 1 or exists (select 1 from sf_check_pay_com pc where pc.check_pay_id = p.check_pay_id and pc.com_id = ?))", regId, added ? 1 : 0, comId);
            if (open != 0)
            {
                reg.ChargeCombos(open, regId, comId, added);
            }
            else if (added)
            {
                reg.Charge(regId, 3, comId, workerId);
            }
            else if (refund != 0)
            {
                reg.ChargeCombos(refund, regId, comId, true);
            }
            else
            {
                refund = reg.Charge(regId, 4, comId, workerId);
            }
        }

        static int Count(string ids)
        {
            return (ids ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length;
        }
    }
}
