using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 医生工作量明细: the check-ups behind a doctor's workload, grouped by department or combo.
    /// </summary>
    public class FrmDoctorWorkDetail : FrmGridList
    {
        public FrmDoctorWorkDetail() : base("医生工作量明细", 900, 500)
        {
        }

        /// <summary>Shows the check-ups, grouped by the column named (科室 or 组合) where they have it.</summary>
        public void FillData(DataTable detail, string kscom)
        {
            string[] hidden = { "MODIFY_BY", "KS_ID", "COM_ID", "REG_ID", "MODIFY_TIME", "KSNAMEID" };
            if (detail.Columns.Contains(kscom))
            {
                Fill(detail, hidden, kscom);
            }
            else
            {
                Fill(detail, hidden);
            }
        }
    }
}
