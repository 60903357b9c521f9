using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Charges of groups: what a group owes for a batch (sf_check_pay with group_id and no
    /// registration).
    /// </summary>
    public class Ins_tt_group_sf_payBF
    {
        QueryBF query = new QueryBF();

        /// <summary>
        /// Adds a charge of the group of that kind (sf_pay_type: 1 group payment, 3 added items, ...)
        /// over the money for the batch; checkPayId is set to the new charge, errorMessage stays ""
        /// on success.
        /// </summary>
        public void Insert(out int checkPayId, int groupId, int workerId, int payTypeId, decimal money, int batchId, out string errorMessage, int workID)
        {
            errorMessage = "";
            checkPayId = 0;
            try
            {
                checkPayId = query.GetInt("select seq_sf_check_pay.nextval from dual");
                query.execSql("insert into sf_check_pay (check_pay_id, group_id, gr_batch_id, pay_type_id, should_pay, pay_price, is_pay_all, create_by, create_time, modify_by, modify_time)"
                    + " values (?, ?, ?, ?, ?, 0, 0, ?, sysdate, ?, sysdate)", checkPayId, groupId, batchId, payTypeId, money, workerId, workID);
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }
        }
    }
}
