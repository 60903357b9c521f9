using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Items added to and removed from a registration at the front desk (booking_addandremoveitem):
    /// each change is recorded; a change made in booking mode is applied to the registration's
    /// combos (tj_person_meal) and items (tj_check_item) at once.
    /// </summary>
    public class Booking_addandremoveitemBF
    {
        QueryBF query = new QueryBF();

        /// <summary>
        /// Records a change of the registration's combos: addComIds (comma separated, with their
        /// names addNames, prices addPrices and, when given, discounts addDiscounts) added and
        /// subComIds (names subNames) removed, with the price of the whole (shouldPay), the price
        /// after discount (realPay) and the discount.
        /// In booking mode the added combos join tj_person_meal, charged their price times their
        /// discount (else their price at the discount), and the removed ones leave it; where the
        /// removed combos are all those the booking holds, the added list is the booking's whole
        /// new one (the simple booking screen and the occupational one send it so, addPrices their
        /// own discounts, the removed list the booking as they opened it), and the booking takes
        /// it in place of its combos, charged as a registration of the meal (mealName) at its own
        /// discount is (the screens pass the discount the booking came to when it was opened again).
        /// errorMessage stays "" on success.
        /// </summary>
        public void Insert(bool isBooking, string subNames, string addNames, string barcode, string workerName, string addDiscounts, string addPrices,
            decimal shouldPay, decimal realPay, decimal discount, int regId, int workerId, string addComIds, int addCount,
            string subComIds, int subCount, string mealName, ref string errorMessage, int workID)
        {
            errorMessage = "";
            try
            {
                query.execSql("insert into booking_addandremoveitem (addremove_id, reg_id, barcode, is_booking, add_com_ids, add_com_names, add_prices, add_count,"
                    + " sub_com_ids, sub_com_names, sub_count, should_pay, real_pay, discount, meal_name, worker_name, create_by, create_time)"
                    + " values (seq_booking_addandremoveitem.nextval, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, sysdate)",
                    regId, barcode, isBooking ? 1 : 0, addComIds, addNames, addPrices, addCount, subComIds, subNames, subCount,
                    shouldPay, realPay, discount, mealName, workerName, workID);
                if (!isBooking)
                {
                    return;
                }
                RegBF reg = new RegBF();
                if (query.GetInt("select count(*) from tj_person_meal where reg_id = ? and instr(?, ',' || com_id || ',') = 0", regId, "," + subComIds) == 0)
                {
                    int mealId = query.GetInt("select min(meal_id) from tc_meal where meal_name = ?", mealName);
                    reg.SetPersonMeal(regId, mealId, mealName, addComIds, reg.MealComDiscounts(mealId, addComIds, reg.GetMealDiscontByMealID(mealId, 0), reg.GetDiscountByRegID(regId)), null, workID);
                    return;
                }
                string[] prices = (addPrices ?? "").Split(','), rates = (addDiscounts ?? "").Split(',');
                string[] added = (addComIds ?? "").Split(',');
                for (int i = 0; i < added.Length; i++)
                {
                    if (added[i].Trim() == "")
                    {
                        continue;
                    }
                    decimal price = 0, rate = 1;
                    if (i < prices.Length)
                    {
                        decimal.TryParse(prices[i], out price);
                    }
                    bool rated = i < rates.Length && decimal.TryParse(rates[i], out rate);
                    reg.AddCombo(regId, Convert.ToInt32(added[i]), 0, mealName, rated ? decimal.Round(price * rate, 2) : price, rated ? rate : discount, workID);
                }
                foreach (string id in (subComIds ?? "").Split(','))
                {
                    if (id.Trim() != "")
                    {
                        reg.RemoveCombo(regId, Convert.ToInt32(id));
                    }
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }
        }

        /// <summary>As Insert above, without the added combos' discounts.</summary>
        public void Insert(bool isBooking, string subNames, string addNames, string barcode, string workerName, string addPrices,
            decimal shouldPay, decimal realPay, decimal discount, int regId, int workerId, string addComIds, int addCount,
            string subComIds, int subCount, string mealName, ref string errorMessage, int workID)
        {
            Insert(isBooking, subNames, addNames, barcode, workerName, null, addPrices, shouldPay, realPay, discount, regId, workerId, addComIds, addCount,
                subComIds, subCount, mealName, ref errorMessage, workID);
        }
    }
}
