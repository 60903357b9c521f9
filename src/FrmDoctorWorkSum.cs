using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 医生工作量汇总: each doctor's days of work, combos checked and what they were charged.
    /// </summary>
    public class FrmDoctorWorkSum : FrmGridList
    {
        public FrmDoctorWorkSum(DataTable sum) : base("医生工作量汇总", 700, 400)
        {
            Fill(sum, new string[0]);
        }
    }
}
