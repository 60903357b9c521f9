using System;

namespace CheckUpManager5
{
    /// <summary>
    /// 卡金额查询: the balance of a card and the money loaded on it.
    /// </summary>
    public partial class FrmSCardMoneyQuery : FrmSCardBase
    {
        private static FrmSCardMoneyQuery frmMoneyQuery;

        /// <summary>The one window of the balances, made again once it was closed.</summary>
        public static FrmSCardMoneyQuery Init_FrmSCardMoneyQuery(int workerId, string workerIp)
        {
            if (frmMoneyQuery == null || frmMoneyQuery.IsDisposed)
            {
                frmMoneyQuery = new FrmSCardMoneyQuery(workerId, workerIp);
            }
            return frmMoneyQuery;
        }

        private FrmSCardMoneyQuery(int workerId, string workerIp)
            : base(workerId, workerIp)
        {
            InitializeComponent();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            ShowCard();
        }
    }
}
