using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// What the card screens share: a card found by its code, shown with its type, holder, state
    /// and balance, and what was done to it since it was made.
    /// </summary>
    public partial class FrmSCardBase : DevExpress.XtraEditors.XtraForm
    {
        protected int workerId;
        protected string workerIp;

        protected FrmSCardBase()
        {
            InitializeComponent();
        }

        protected FrmSCardBase(int workerId, string workerIp)
            : this()
        {
            this.workerId = workerId;
            this.workerIp = workerIp;
        }

        /// <summary>The card shown; null when none is.</summary>
        protected DataRow Card { get; private set; }

        protected string CardCode
        {
            get { return txtCardCode.Text.Trim(); }
        }

        /// <summary>Shows the card of the code typed, or tells that there is none.</summary>
        protected void ShowCard()
        {
            DataTable card = new CheckUpBF.Ka_card_type_detailBF().GetByCode(CardCode);
            Card = card.Rows.Count == 0 ? null : card.Rows[0];
            if (Card == null)
            {
                lblCard.Text = "";
                grdLog.DataSource = null;
                DevExpress.XtraEditors.XtraMessageBox.Show("没有该卡号的卡！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            lblCard.Text = "卡类型：" + Card["卡类型"] + "    持卡人：" + Card["持卡人"] + "    状态：" + Card["状态"] + "    余额：" + Card["余额"];
            grdLog.DataSource = new CheckUpBF.Ka_card_type_detailBF().GetCardLog(CardCode);
            grvLog.BestFitColumns();
        }

        private void txtCardCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ShowCard();
            }
        }
    }
}
