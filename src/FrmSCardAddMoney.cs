using System;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 门禁卡充值: loads money on a card in use; the card's balance and history show what was done.
    /// </summary>
    public partial class FrmSCardAddMoney : FrmSCardBase
    {
        private static FrmSCardAddMoney frmAddMoney;

        /// <summary>The one window of loading money, made again once it was closed.</summary>
        public static FrmSCardAddMoney Init_FrmSCardAddMoney(int workerId, string workerIp)
        {
            if (frmAddMoney == null || frmAddMoney.IsDisposed)
            {
                frmAddMoney = new FrmSCardAddMoney(workerId, workerIp);
            }
            return frmAddMoney;
        }

        private FrmSCardAddMoney(int workerId, string workerIp)
            : base(workerId, workerIp)
        {
            InitializeComponent();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string message = new CheckUpBF.Ka_card_type_detailBF().AddMoney(CardCode, spinMoney.Value, workerId, workerIp);
            if (message != "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            spinMoney.Value = 0;
            ShowCard();
        }
    }
}
