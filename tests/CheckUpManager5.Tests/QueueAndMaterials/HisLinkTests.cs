/*
 * Checks the HIS link from two sides. First, a registered client's guide sheet is sent back, found
 * in the bill list window and voided there with every message box answered Yes; the database then
 * shows guide state 3 and a his_change row marked sent. Second, a deletion change naming no
 * application number gets the HIS's refusal text back and its his_change row stays unsent.
 */
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.QueueAndMaterials
{
    /// <summary>The HIS link: a voided guide sheet sent to the HIS (the stand-in service on 127.0.0.1:8217).</summary>
    public class HisLinkTests
    {
        readonly QueryBF q = new QueryBF();

        [Fact]
        public void AVoidedGuideSheetIsSentToTheHis()
        {
            string barcode = Desk.Register("作废甲");
            new GuideBackBF().Back(barcode, 1, 0);
            using (FrmDirBillList f = new FrmDirBillList(Desk.Worker()))
            using (new MessageBoxes(DialogResult.Yes))
            {
                f.Show();
                Desk.Get<DevExpress.XtraEditors.TextEdit>(f, "txtTJ_Code").Text = barcode;
                Desk.Call(f, "btnQuery_Click");
                Desk.Get<GridView>(f, "grvCheck_List").SelectRow(0);
                // The void handler asks for confirmation, and the Yes given to MessageBoxes lets
                // it go ahead.
                Desk.Call(f, "作废ToolStripMenuItem_Click");
            }
            Assert.Equal(3, q.GetInt("select guide_b_state_id from tj_regist where barcode = ?", barcode));
            Assert.Equal(1, q.GetInt("select is_sent from his_change where barcode = ?", barcode));
        }

        [Fact]
        public void TheHisRefusesAChangeNamingNoApplicationAndItStaysUnsent()
        {
            string answer = new QianTaiBF().his_deleteChange(new STHisBE_Input { TJBH = "", XM = "无号者", GRBH = "", SFZH = "" }, 6, "无申请单号");
            Assert.Equal("消息中没有申请单号", answer);
            Assert.Equal(0, q.GetInt("select is_sent from his_change where name = '无号者' and memo = '无申请单号'"));
        }
    }
}
