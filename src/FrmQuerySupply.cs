/*
 * Lists the make-up checks whose supply time falls within the chosen days, fetched through
 * Ex_supplyBF, with their id columns hidden. The date check and the range come from
 * FrmQueryByDate.
 */
using System;
using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 补检查询: the make-up checks due between two days.
    /// </summary>
    public class FrmQuerySupply : FrmQueryByDate
    {
        public FrmQuerySupply(int workID)
        {
            Text = "补检查询";
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.Ex_supplyBF().GetBySupplyTime(start, end);
        }

        protected override string[] HiddenColumns
        {
            get { return new string[] { "SUPPLY_ID", "REG_ID" }; }
        }
    }
}
