using System;
using System.Data;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 收费明细: the payments of single clients made between two days, one by one.
    /// </summary>
    public class FrmQueryPayCountDetail : FrmQueryByDate
    {
        private static FrmQueryPayCountDetail frmDetail;

        /// <summary>The one window of the payments, made again once it was closed.</summary>
        public static FrmQueryPayCountDetail InitFrmQueryPayCountDetail(Jb_worker_lstBE jb_worker)
        {
            if (frmDetail == null || frmDetail.IsDisposed)
            {
                frmDetail = new FrmQueryPayCountDetail();
            }
            return frmDetail;
        }

        private FrmQueryPayCountDetail()
        {
            Text = "收费明细";
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.AccountBF().GetPayDetailByTime(start, end);
        }

        protected override string[] HiddenColumns
        {
            get { return new string[] { "CHECK_PAY_ID", "PAY_MODE_ID", "TABLE_RECORD_ID", "PAY_TYPE_ID", "REGID", "CID", "BARCODE", "预约单号", "明细记录编号" }; }
        }
    }
}
