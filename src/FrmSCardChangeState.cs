using System;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 门禁卡状态: puts a card in use or out of it (lost, stopped); the change is noted in its history.
    /// </summary>
    public partial class FrmSCardChangeState : FrmSCardBase
    {
        private static FrmSCardChangeState frmChangeState;

        /// <summary>The one window of the cards' states, made again once it was closed.</summary>
        public static FrmSCardChangeState Init_FrmSCardChangeState(int workerId, string workerIp)
        {
            if (frmChangeState == null || frmChangeState.IsDisposed)
            {
                frmChangeState = new FrmSCardChangeState(workerId, workerIp);
            }
            return frmChangeState;
        }

        private FrmSCardChangeState(int workerId, string workerIp)
            : base(workerId, workerIp)
        {
            InitializeComponent();
            lkpState.Properties.DataSource = new CheckUpBF.Ka_card_type_detailBF().GetAllState();
            lkpState.Properties.DisplayMember = "USE_STATE_NAME";
            lkpState.Properties.ValueMember = "USE_STATE_ID";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Card == null || lkpState.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先输入卡号并选择状态！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            new CheckUpBF.Ka_card_type_detailBF().SetState(CardCode, CommonAccess.StaticTool.ToInt(lkpState.EditValue), workerId, workerIp);
            ShowCard();
        }
    }
}
