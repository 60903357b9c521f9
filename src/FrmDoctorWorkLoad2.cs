using System;
using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 医生工作量: the people and items each doctor checked between two days, department by department.
    /// </summary>
    public class FrmDoctorWorkLoad2 : FrmQueryByDate
    {
        public FrmDoctorWorkLoad2()
        {
            Text = "医生工作量";
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.Tj_check_itemBF().GetDoctorWorkLoad(start, end);
        }
    }
}
