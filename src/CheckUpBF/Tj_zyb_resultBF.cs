using System;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The occupational diseases found in registrations (tj_zyb_result), each of a hazard.
    /// </summary>
    public class Tj_zyb_resultBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Records an occupational disease found in the registration; errorMessage gains why when it fails.</summary>
        public void Insert(Tj_zyb_resultBE result, ref string errorMessage, int workID)
        {
            errorMessage += query.Run("insert into tj_zyb_result (zyb_result_id, reg_id, group_id, whys_id, zyb_result_name, zyb_result_type, check_date, creat_by, create_time)"
                + " values (seq_tj_zyb_result.nextval, ?, ?, ?, ?, ?, ?, ?, sysdate)", result.Reg_id, result.Group_id, result.Whys_id, result.Zyb_result_name,
                result.Zyb_result_type, result.Check_date, result.Creat_by == 0 ? workID : result.Creat_by);
        }
    }
}
