using System;

namespace CheckUpBF
{
    /// <summary>
    /// Books a client with a meal: a registration in the state 预约 (22) with the combos chosen
    /// (tj_person_meal) and their items, and its salesman.
    /// </summary>
    public class Ins_booking_addmealBF
    {
        QueryBF query = new QueryBF();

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

        /// <summary>As above, of the meal named mealName, at its combos' own prices and the list prices.</summary>
        public object Insert(string comNames, string workerName, string discounts, decimal mealPrice, decimal payPrice, decimal mealDiscount,
            int cid, string barcode, int tradeTypeId, int workerId, string cardCode, string memo, decimal discount, string comIds, int comCount,
            string mealName, string clerkCode, string clerkName, ref string errorMessage, int workID)
        {
            int mealId = query.GetInt("select nvl(max(meal_id), 0) from tc_meal where meal_name = ?", mealName);
            return Insert(comNames, workerName, discounts, null, mealPrice, payPrice, mealDiscount, cid, barcode, tradeTypeId, workerId, cardCode, memo,
                discount, comIds, comCount, mealName, clerkCode, clerkName, ref errorMessage, workID, mealId, 0);
        }
    }
}
