using System;
using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 交接查询: the hand-overs of every step made between two days.
    /// </summary>
    public class FrmQueryHand : FrmQueryByDate
    {
        public FrmQueryHand()
        {
            Text = "交接查询";
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.Ex_handBF().GetByTime(start, end);
        }

        protected override string[] HiddenColumns
        {
            get { return new string[] { "HAND_ID", "REG_ID", "HAND_TYPE_ID", "HAND_STATE", "CREATE_BY" }; }
        }
    }
}
