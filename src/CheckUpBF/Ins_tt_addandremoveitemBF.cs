namespace CheckUpBF
{
    /// <summary>
    /// Combos added to and removed from a group member's registration; the group's charges for
    /// them (addChargeId, subChargeId of sf_check_pay) are made by Ins_tt_group_sf_payBF. The change
    /// is recorded and made as AddandremoveitemBF does.
    /// </summary>
    public class Ins_tt_addandremoveitemBF
    {
        public void Insert(int subChargeId, int addChargeId, string subNames, string addNames, string barcode, string workerName, decimal mealPrice,
            decimal payPrice, decimal mealDiscount, int regId, int workerId, decimal addPay, decimal subPay, string addComIds, int addCount, string subComIds,
            int subCount, string mealName, out string errorMessage, int workID, decimal discount, decimal addInitPrice, decimal subInitPrice, int priceType,
            int selectType, string subject)
        {
            errorMessage = new AddandremoveitemBF().Apply(regId, barcode, workerName, addComIds, addNames, null, subComIds, subNames, mealPrice, payPrice, discount, mealName, workID);
        }

        public void Insert(int subChargeId, int addChargeId, string subNames, string addNames, string barcode, string workerName, decimal mealPrice,
            decimal payPrice, decimal mealDiscount, int regId, int workerId, decimal addPay, decimal subPay, string addComIds, int addCount, string subComIds,
            int subCount, string mealName, out string errorMessage, int workID, decimal discount)
        {
            errorMessage = new AddandremoveitemBF().Apply(regId, barcode, workerName, addComIds, addNames, null, subComIds, subNames, mealPrice, payPrice, discount, mealName, workID);
        }

        /// <summary>As above, the added combos charged at the prices of the price list chosen (memberPrices; addPrices holds their discounts).</summary>
        public void Insert(int subChargeId, int addChargeId, string subNames, string addNames, string barcode, string workerName, decimal mealPrice,
            decimal payPrice, decimal mealDiscount, int regId, int workerId, decimal addPay, decimal subPay, string addComIds, int addCount, string subComIds,
            int subCount, string mealName, ref string errorMessage, int workID, decimal discount, decimal addInitPrice, decimal subInitPrice, int priceType,
            int selectType, string subject, string addPrices, string memberPrices)
        {
            errorMessage = new AddandremoveitemBF().Apply(regId, barcode, workerName, addComIds, addNames, memberPrices, subComIds, subNames,
                mealPrice, payPrice, discount, mealName, workID);
        }
    }
}
