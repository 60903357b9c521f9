using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Registering the members of groups.
    /// </summary>
    public class Ins_tt_group_tj_registBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Moves the registration into the batch of that number (a batch of its group); false when the group has no such batch.</summary>
        public bool Update_tt_groupBatch_byregid(int regId, int groupId, int batchNumber, int workerId)
        {
            return query.execSql("update tj_regist set gr_batch_id = ?, modify_by = ?, modify_time = sysdate where reg_id = ? and ? in (select gr_batch_id from tt_gr_batch where group_id = ?)",
                batchNumber, workerId, regId, batchNumber, groupId) > 0;
        }

        /// <summary>
        /// Registers the client (cid) with the combos comIds under the barcode given, in the group
        /// and its batch; returns the reg_id as text, or "0" with errorMessage set.
        /// </summary>
        public string InsertClient(int batchId, string groupName, string workerName, decimal payPrice, double shouldPay, decimal discount, int groupId,
            int cid, string barcode, int first, int workerId, string memo, string cardCode, decimal regDiscount, string comIds, int comCount,
            string mealName, double moneyTotal, string serNums, string comNames, out string errorMessage, int workID)
        {
            CheckUpBE.Tj_registBE regist = new CheckUpBE.Tj_registBE { Cid = cid, Barcode = barcode, Memo = memo, Card_code = cardCode, Discount = regDiscount, Trade_type_id = 1 };
            RegBF reg = new RegBF();
            int regId = reg.PersonReg(groupName, workerName, "", regist, out errorMessage, workID, comIds, comCount, mealName, shouldPay, serNums, comNames, payPrice, moneyTotal, discount);
            if (regId != 0)
            {
                errorMessage = reg.UpdateRegGroupInfo(regId, groupId, groupName, batchId);
            }
            return regId.ToString();
        }

        /// <summary>
        /// Registers the client (cid) in the group's batch (RegBF.PersonReg2: the combos comIds with
        /// their names, discounts and prices, the meal, the clerk, the work type) under the barcode
        /// given (a booking's) or a new one (newBarcode); the group's charge checkPayId pays for it
        /// (ChargeToGroup). Returns the reg_id as text, "" with errorMessage set when it fails.
        /// </summary>
        public string InsertClient_discount_pay(int checkPayId, string comNames, string discounts, string prices, string workerName, decimal payPrice, decimal shouldPay,
            decimal mealDiscount, int batchId, int cid, string barcode, int tradeTypeId, int workerId, string memo, string cardCode, decimal regDiscount, string comIds,
            int comCount, string mealName, decimal moneyTotal, string clerkCode, string clerkName, ref string errorMessage, int workID, int mealId, decimal soldOutPrice,
            int priceType, int workTypeId, ref string newBarcode, int groupId)
        {
            CheckUpBE.Tj_registBE regist = new CheckUpBE.Tj_registBE { Cid = cid, Barcode = barcode, Memo = memo, Card_code = cardCode, Discount = regDiscount, Trade_type_id = tradeTypeId, Work_Type_Id = workTypeId };
            RegBF reg = new RegBF();
            int regId = reg.PersonReg2(comNames, workerName, discounts, prices, regist, ref errorMessage, workID, comIds, comCount, mealName, (double)moneyTotal, clerkCode, clerkName,
                payPrice, shouldPay, mealDiscount, mealId, soldOutPrice, priceType, ref newBarcode);
            if (regId != 0)
            {
                errorMessage = reg.UpdateRegGroupInfo(regId, groupId, query.GetScalar("select group_name from tt_groups where group_id = ?", groupId), batchId);
            }
            if (regId != 0 && errorMessage == "")
            {
                errorMessage = ChargeToGroup(regId, checkPayId);
            }
            return errorMessage == "" ? regId.ToString() : "";
        }

        /// <summary>The group's charge checkPayId becomes what the member's registration costs the group; "" when done, else why not.</summary>
        public string ChargeToGroup(int regId, int checkPayId)
        {
            return query.Run("update sf_check_pay set reg_id = ? where check_pay_id = ?", regId, checkPayId);
        }

        /// <summary>
        /// Registers the client (cid) for an occupational check-up (RegBF.PersonZhiyeReg) in the
        /// group of the batch, whose charge checkPayId pays for it (ChargeToGroup), in the
        /// occupational trade (1 where there is none); returns the reg_id as text, or "0" with
        /// errorMessage set.
        /// </summary>
        public string InsertZhiyeClient(int checkPayId, string comNames, string discounts, string workerName, decimal payPrice, decimal shouldPay, decimal discount, int batchId,
            int cid, string barcode, int first, int workerId, string memo, string cardCode, decimal regDiscount, string comIds, int comCount,
            string mealName, decimal moneyTotal, string serNums, string clerkName, ref string errorMessage, int workID, int checkCategory, int exposureYears)
        {
            int groupId = query.GetInt("select group_id from tt_gr_batch where gr_batch_id = ?", batchId);
            string groupName = query.GetScalar("select group_name from tt_groups where group_id = ?", groupId);
            int zybType = new Kh_client_zybBF().ExistZybType();
            CheckUpBE.Tj_registBE regist = new CheckUpBE.Tj_registBE { Cid = cid, Barcode = barcode, Memo = memo, Card_code = cardCode, Discount = regDiscount, Trade_type_id = zybType == -1 ? 1 : zybType };
            RegBF reg = new RegBF();
            int regId = reg.PersonZhiyeReg(comNames, workerName, discounts, regist, ref errorMessage, workID, comIds, comCount, mealName, (double)shouldPay, serNums, clerkName,
                payPrice, moneyTotal, discount, checkCategory, exposureYears);
            if (regId != 0)
            {
                errorMessage = reg.UpdateRegGroupInfo(regId, groupId, groupName, batchId);
            }
            if (regId != 0 && errorMessage == "")
            {
                errorMessage = ChargeToGroup(regId, checkPayId);
            }
            return errorMessage == "" ? regId.ToString() : "0";
        }
    }
}
