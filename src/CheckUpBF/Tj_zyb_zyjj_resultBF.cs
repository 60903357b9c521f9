using System;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The occupational contraindications found in registrations (tj_zyb_zyjj_result).
    /// </summary>
    public class Tj_zyb_zyjj_resultBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Records a contraindication found in the registration; errorMessage gains why when it fails.</summary>
        public void Insert(Tj_zyb_zyjj_resultBE result, ref string errorMessage, int workID)
        {
            errorMessage += query.Run("insert into tj_zyb_zyjj_result (zyjj_result_id, reg_id, group_id, zyjj_id, zyjj_name, whys_name, creat_by, create_time)"
                + " values (seq_tj_zyb_zyjj_result.nextval, ?, ?, ?, ?, ?, ?, sysdate)", result.Reg_id, result.Group_id, result.Zyjj_id, result.Zyjj_name,
                result.Whys_name, result.Creat_by == 0 ? workID : result.Creat_by);
        }
    }
}
