using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Books a client with combos: a registration in the state 预约 (22) with its salesman, its
    /// combos (tj_person_meal) and their items (tj_check_item).
    /// </summary>
    public class Ins_booking_addmealBF
    {
        QueryBF query = new QueryBF();

        /// <summary>
        /// Books the client under that barcode and trade with the combos (comIds, comma separated,
        /// with their own discounts comDiscounts) of the meal, charged as a registration charges
        /// them: at the client's discount (discount) and the meal's own (tc_meal, not mealDiscount,
        /// which the screens round or take from a booking opened again) for the meal's combos
        /// (RegBF.MealComDiscounts); returns the new reg_id, or 0 with errorMessage set.
        /// </summary>
        public object Insert(string comNames, string workerName, string comDiscounts, decimal mealPrice, decimal payPrice, decimal mealDiscount, int cid, string barcode,
            int tradeTypeId, int workerId, string cardCode, string memo, decimal discount, string comIds, int comCount, string mealName, string clerkCode,
            string clerkName, ref string errorMessage, int workID)
        {
            int regId = Convert.ToInt32(new Ins_booking_nothasmealBF().Insert(workerName, cid, barcode, tradeTypeId, cardCode, memo, discount, clerkCode, clerkName, ref errorMessage, workID));
            if (regId == 0)
            {
                return 0;
            }
            try
            {
                int mealId = query.GetInt("select min(meal_id) from tc_meal where meal_name = ?", mealName);
                RegBF reg = new RegBF();
                reg.SetPersonMeal(regId, mealId, mealName, comIds, reg.MealComDiscounts(mealId, comIds, reg.GetMealDiscontByMealID(mealId, 0), discount), null, workID);
                return regId;
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return regId;
            }
        }

        /// <summary>
        /// Books the client under that barcode and trade with the meal (mealId, mealName) and the
        /// combos comIds with their discounts and prices (parallel comma-terminated lists), noting
        /// the salesman (clerkCode = his worker_name, clerkName) and the price list (priceType 0
        /// list prices, 1 member prices). Returns the new reg_id, or 0 with errorMessage set.
        /// </summary>
        public object Insert(string comNames, string workerName, string discounts, string prices, decimal mealPrice, decimal payPrice, decimal mealDiscount,
            int cid, string barcode, int tradeTypeId, int workerId, string cardCode, string memo, decimal discount, string comIds, int comCount,
            string mealName, string clerkCode, string clerkName, ref string errorMessage, int workID, int mealId, int priceType)
        {
            int regId = Convert.ToInt32(new Ins_booking_nothasmealBF().Insert(workerName, cid, barcode, tradeTypeId, cardCode, memo, discount, clerkCode, clerkName, ref errorMessage, workID));
            if (errorMessage != "")
            {
                return 0;
            }
            errorMessage = query.Try(() =>
            {
                query.execSql("update tj_regist set price_type = ? where reg_id = ?", priceType.ToString(), regId);
                new RegBF().SetPersonMeal(regId, mealId, mealName, comIds, discounts, prices, workID);
                return query.execSql("insert into tj_reg_time (reg_time_id, reg_id, check_state_id, create_by, create_time) values (seq_tj_reg_time.nextval, ?, 22, ?, sysdate)", regId, workID);
            });
            return errorMessage == "" ? regId : 0;
        }
    }
}
