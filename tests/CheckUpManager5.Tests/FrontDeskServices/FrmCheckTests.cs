/*
 * Tests client sign-in by putting a barcode in the code box and running its Enter key handler.
 * Open shows the form inside a MessageBoxes scope, so any box raised while it loads is caught. It
 * then clears every option that would ask, photograph or print, so a scan only signs in. Each test
 * registers a fresh client with Desk.Register. The tests check the rows sign-in writes, the
 * refusal of a second scan, the mobile entry after sign-in, and the refusal of a voided or unknown
 * barcode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using Xunit;

namespace CheckUpManager5.Tests.FrontDeskServices
{
    /// <summary>客户签到 as the main window opens it (item 22).</summary>
    public class FrmCheckTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>The desk signs in without asking, photographing or printing.</summary>
        internal static FrmCheck Open()
        {
            FrmCheck f = FrmCheck.InitFrmCheck(Desk.Worker(), "");
            using (new MessageBoxes())
            {
                f.Show();
                // DoEvents lets the form finish pending load messages before its options are
                // changed.
                Application.DoEvents();
            }
            // Two loops are needed because the first four options are DevExpress CheckEdit
            // controls and the rest are WinForms CheckBox controls, so each group is fetched with
            // its own type.
            foreach (string option in new[] { "cheConfirm", "checkImage", "chkFace", "chkNoBloodLabel" })
            {
                Desk.Get<CheckEdit>(f, option).Checked = false;
            }
            foreach (string option in new[] { "chkZYD", "chkBarcode", "chkAddressBarcode", "chkPDRD", "chkCheckCard" })
            {
                Desk.Get<CheckBox>(f, option).Checked = false;
            }
            return f;
        }

        internal static void Scan(FrmCheck f, string barcode)
        {
            Desk.Get<TextEdit>(f, "txtTjCode").Text = barcode;
            // Desk.Enter runs the KeyDown handler as if Enter had been pressed in the box.
            Desk.Enter(f, "txtTjCode_KeyDown");
        }

        [Fact]
        public void SignsTheClientInOnceAndNotesTheStep()
        {
            string barcode = Desk.Register("签到甲");
            int regId = Desk.RegId(barcode);
            using (FrmCheck f = Open())
            using (var boxes = new MessageBoxes())
            {
                Scan(f, barcode);
                // The name shown confirms that the scan found the registration.
                Assert.Equal("签到甲", Desk.Get<TextEdit>(f, "txtUserName").Text);
                Assert.Equal(1, q.GetInt("select count(*) from tj_check_in where reg_id = ?", regId));
                // Signing in sets auditing_state_id of the registration to 2.
                Assert.Equal(2, q.GetInt("select auditing_state_id from tj_regist where reg_id = ?", regId));
                Assert.Equal(1, q.GetInt("select count(*) from tj_process_record where reg_id = ? and node_name = '签到'", regId));
                // A second scan of the same barcode must be refused. The check after the using
                // block confirms that tj_check_in still holds one row.
                Scan(f, barcode);
                Assert.Contains("此体检号已经体检签到过", boxes.All);
            }
            Assert.Equal(1, q.GetInt("select count(*) from tj_check_in where reg_id = ?", regId));
        }

        [Fact]
        public void AClientWithoutMobileGivesOneAfterSigningIn()
        {
            string barcode = Desk.Register("签到乙");
            using (FrmCheck f = Open())
            using (var boxes = new MessageBoxes())
            {
                Scan(f, barcode);
                TextEdit mobile = Desk.Get<TextEdit>(f, "txtMobile");
                // The mobile box stays editable for this client, who was registered without a
                // mobile number.
                Assert.False(mobile.Properties.ReadOnly);
                mobile.Text = "13900001111";
                // Pressing Enter in the mobile box saves the number. Both the kh_client row and
                // GetMobileByCId must then return it.
                Desk.Call(f, "txtMobile_KeyDown", mobile, new KeyEventArgs(Keys.Enter));
            }
            Assert.Equal("13900001111", q.GetScalar("select c.mobile_code from kh_client c inner join tj_regist r on r.cid = c.cid where r.barcode = ?", barcode));
            Assert.Equal("13900001111", new QianTaiBF().GetMobileByCId(q.GetInt("select cid from tj_regist where barcode = ?", barcode)));
        }

        [Fact]
        public void AVoidedSheetOrAnUnknownBarcodeIsNotSignedIn()
        {
            string voided = Desk.Register("签到丙");
            // BlankOut voids the sheet before the form opens.
            new GuideBackBF().BlankOut(voided, 1);
            using (FrmCheck f = Open())
            using (var boxes = new MessageBoxes())
            {
                Scan(f, voided);
                // A barcode built from the clock's ticks matches no registration.
                Scan(f, "NOSUCH" + DateTime.Now.Ticks);
                Assert.Contains("此体检号已经作废，不能进行体检签到", boxes.All);
                Assert.Contains("没有找到此体检号的客户信息", boxes.All);
            }
            Assert.Equal(0, q.GetInt("select count(*) from tj_check_in where reg_id = ?", Desk.RegId(voided)));
        }
    }
}
