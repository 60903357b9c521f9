using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.AreaC;
using DevExpress.XtraEditors;
using Xunit;

namespace CheckUpManager5.Tests.AreaI
{
    /// <summary>收费 as the main window opens it: a person's charges looked up and paid, way by way.</summary>
    public class FrmClientPayTests
    {
        readonly QueryBF q = new QueryBF();

        static FrmClientPay Open()
        {
            FrmClientPay f = new FrmClientPay(Desk.Worker());
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>A charge of the registration of that kind (1 收费, 4 退项) over the money, not paid; its id.</summary>
        int Charge(string barcode, int payTypeId, decimal money)
        {
            int pay = q.GetInt("select seq_sf_check_pay.nextval from dual");
            q.execSql("insert into sf_check_pay (check_pay_id, reg_id, pay_type_id, should_pay, pay_price, is_pay_all, create_by, create_time) values (?, ?, ?, ?, 0, 0, 1, sysdate)",
                pay, Desk.RegId(barcode), payTypeId, money);
            return pay;
        }

        /// <summary>The cashier types the barcode and presses Enter.</summary>
        static void LookUp(FrmClientPay f, string barcode)
        {
            Desk.Get<ComboBoxEdit>(f, "barEditSelect").EditValue = "散客预约单号";
            Desk.Get<TextEdit>(f, "barEditResult").Text = barcode;
            Desk.Enter(f, "barEditResult_KeyDown");
        }

        [Fact]
        public void APersonsChargeIsPaidInCash()
        {
            string barcode = Desk.Register("收费甲");
            int pay = Charge(barcode, 1, 300);
            FrmClientPay f = Open();
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                LookUp(f, barcode);
                Assert.Equal("300.00", Desk.Get<TextEdit>(f, "txtFKJE").Text);
                Desk.Get<CheckEdit>(f, "checkEdit2").Checked = false;
                Desk.Call(f, "btnAddTmpAccount_Click");
                Desk.Call(f, "btnAddAccount_Click");
                Assert.Contains("增加记录成功!", boxes.All);
            }
            DataTable charge = q.GetTable("select pay_price, is_pay_all from sf_check_pay where check_pay_id = ?", pay);
            Assert.Equal(300m, charge.Rows[0]["pay_price"]);
            Assert.Equal(1m, System.Convert.ToDecimal(charge.Rows[0]["is_pay_all"]));
            Assert.Equal("1", q.GetScalar("select pay_mode_id from sf_pay_detail where check_pay_id = ?", pay));
            f.Close();
        }
    }
}
