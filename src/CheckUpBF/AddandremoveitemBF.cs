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
        /// removes subComIds, of which one already checked stays; the new price of the whole
        /// (mealPrice), what is charged for it (payPrice) and its discount are recorded.
        /// errorMessage stays "" on success.
        /// </summary>
        public void Insert(string subNames, string addNames, string barcode, string workerName, string addPrices, decimal mealPrice, decimal payPrice,
            decimal discount, int cid, int regId, int workerId, decimal addPay, decimal subPay, string addComIds, int addCount, string subComIds, int subCount,
            string mealName, int type, out string errorMessage, int workID, decimal mealDiscount, decimal addInitPrice, decimal subInitPrice, int priceType, string subject)
        {
            errorMessage = Apply(regId, barcode, workerName, addComIds, addNames, addPrices, subComIds, subNames, mealPrice, payPrice, discount, mealName, workID);
        }

        public void Insert(string subNames, string addNames, string barcode, string workerName, string addPrices, decimal mealPrice, decimal payPrice,
            decimal discount, int cid, int regId, int workerId, decimal addPay, decimal subPay, string addComIds, int addCount, string subComIds, int subCount,
            string mealName, int type, out string errorMessage, int workID, decimal mealDiscount)
        {
            errorMessage = Apply(regId, barcode, workerName, addComIds, addNames, addPrices, subComIds, subNames, mealPrice, payPrice, discount, mealName, workID);
        }

        /// <summary>As above, with the members' prices of the added combos (memberPrices) before the new price of the whole.</summary>
        public void Insert(string subNames, string addNames, string barcode, string workerName, string addPrices, string memberPrices, decimal mealPrice,
            decimal payPrice, decimal discount, int cid, int regId, int workerId, decimal addPay, decimal subPay, string addComIds, int addCount,
            string subComIds, int subCount, string mealName, int type, ref string errorMessage, int workID, decimal realPrice, decimal addInitPrice,
            decimal subInitPrice, int priceType, string subject)
        {
            errorMessage = Apply(regId, barcode, workerName, addComIds, addNames, priceType == 1 ? memberPrices : addPrices, subComIds, subNames, mealPrice, payPrice, discount, mealName, workID);
        }

        /// <summary>Records and makes the change; "" when done, else why it failed.</summary>
        internal string Apply(int regId, string barcode, string workerName, string addComIds, string addNames, string addPrices, string subComIds,
            string subNames, decimal mealPrice, decimal payPrice, decimal discount, string mealName, int workerId)
        {
            return query.Try(() =>
            {
                query.execSql("insert into booking_addandremoveitem (addremove_id, reg_id, barcode, is_booking, add_com_ids, add_com_names, add_prices, add_count,"
                    + " sub_com_ids, sub_com_names, sub_count, should_pay, real_pay, discount, meal_name, worker_name, create_by, create_time)"
                    + " values (seq_booking_addandremoveitem.nextval, ?, ?, 0, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, sysdate)", regId, barcode, addComIds, addNames, addPrices,
                    Count(addComIds), subComIds, subNames, Count(subComIds), mealPrice, payPrice, discount, mealName, workerName, workerId);
                return Change(regId, addComIds, addPrices, subComIds, workerId);
            });
        }

        /// <summary>Makes a change on the registration's combos and items (a combo already taken is not added again); the number of combos taken after.</summary>
        internal int Change(int regId, string addComIds, string addPrices, string subComIds, int workerId)
        {
            string[] ids = (addComIds ?? "").Split(','), prices = (addPrices ?? "").Split(',');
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
            }
            foreach (string id in (subComIds ?? "").Split(','))
            {
                if (id.Trim() == "")
                {
                    continue;
                }
                query.execSql("delete from tj_check_item where reg_id = ? and com_id = ? and nvl(is_checked, 0) = 0", regId, Convert.ToInt32(id));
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

        static int Count(string ids)
        {
            return (ids ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length;
        }
    }
}
