using System;
using System.Data;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 主检工作量: the chief checks each doctor made between two days, done and first reviews.
    /// </summary>
    public class FrmWorkNum_MainCheck : FrmQueryByDate
    {
        private static FrmWorkNum_MainCheck frmWorkNum;

        /// <summary>The one window of the statistics, made again once it was closed.</summary>
        public static FrmWorkNum_MainCheck Init_FrmWorkNum_MainCheck(Jb_worker_lstBE jb_worker)
        {
            if (frmWorkNum == null || frmWorkNum.IsDisposed)
            {
                frmWorkNum = new FrmWorkNum_MainCheck(jb_worker);
            }
            return frmWorkNum;
        }

        public FrmWorkNum_MainCheck(Jb_worker_lstBE jb_worker)
        {
            Text = "主检工作量";
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.Zj_main_checkBF().GetWorkNumByTime(start, end);
        }
    }
}
