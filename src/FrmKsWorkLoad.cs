using System;
using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 科室工作量: the people and items each department checked between two days.
    /// </summary>
    public class FrmKsWorkLoad : FrmQueryByDate
    {
        public FrmKsWorkLoad()
        {
            Text = "科室工作量";
        }

        public FrmKsWorkLoad(int workID)
            : this()
        {
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.Tj_check_itemBF().GetKsWorkLoad(start, end);
        }
    }
}
