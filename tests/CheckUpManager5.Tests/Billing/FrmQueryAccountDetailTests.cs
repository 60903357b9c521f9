/*
 * Opens the account detail query directly and checks what its searches put in its tables. One test
 * builds a registration with a combo, an unchecked item, a part-paid charge and its cash detail,
 * all dated on a fixed day. It searches that day and reads the charge's row, waiting for the
 * threaded search to finish. Another reuses the cashier tests' paid-and-refunded client and
 * searches by name. The last checks that a start day after the end day is refused.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

namespace CheckUpManager5.Tests.Billing
{
    /// <summary>记账查询 as the main window opens it: the charges paid on a day, way by way, what is owed and not checked.</summary>
    public class FrmQueryAccountDetailTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>
        /// A fixed day used both as the dates of the seeded charge and as the search range.
        /// </summary>
        static readonly DateTime Day = new DateTime(1992, 3, 5);

        static FrmQueryAccountDetail Open(DateTime start, DateTime end)
        {
            FrmQueryAccountDetail f = new FrmQueryAccountDetail();
            f.Show();
            Desk.Get<RadioGroup>(f, "radioGroup1").SelectedIndex = 2;
            // chePayDate is checked so that the pay day range is applied to the search.
            Desk.Get<CheckEdit>(f, "chePayDate").Checked = true;
            Desk.Get<DateEdit>(f, "datePay_Start").DateTime = start;
            Desk.Get<DateEdit>(f, "datePay_End").DateTime = end;
            return f;
        }

        [Fact]
        public void AChargeIsListedWithWhatEachWayTookWhatIsOwedAndTheCombosNotChecked()
        {
            int reg = Desk.RegId(Desk.Register("记账甲"));
            q.execSql("insert into tj_person_meal (person_meal_id, reg_id, com_id, com_name, price, pay_price) values (seq_tj_person_meal.nextval, ?, 2, '内科检查', 100, 100)", reg);
            // is_checked 0 leaves the combo 内科检查 listed among those not checked.
            q.execSql("insert into tj_check_item (check_item_id, reg_id, item_id, com_id, is_checked) values (seq_tj_check_item.nextval, ?, 1, 2, 0)", reg);
            int pay = q.GetInt("select seq_sf_check_pay.nextval from dual");
            // should_pay 100 with pay_price 60 and is_pay_all 2, at 9 o'clock on the fixed day.
            // The row should then show 60 in 现金 and 40 = 100 − 60 as 未缴金额.
            q.execSql("insert into sf_check_pay (check_pay_id, reg_id, pay_type_id, should_pay, pay_price, is_pay_all, create_time) values (?, ?, 1, 100, 60, 2, ?)", pay, reg, Day.AddHours(9));
            q.execSql("insert into sf_pay_detail (pay_detail_id, check_pay_id, pay_mode_id, pay_money, create_time) values (seq_sf_pay_detail.nextval, ?, 1, 60, ?)", pay, Day.AddHours(9));

            FrmQueryAccountDetail f = Open(Day, Day);
            // The query's threads fill the table the grid shows: the grid takes each change on its
            // own thread (Mono's controls break their memory when another thread invalidates them).
            bool elsewhere = false;
            // Each control inside the main grid records whether it was ever invalidated from a
            // thread other than its own.
            foreach (Control panel in Desk.Get<GridControl>(f, "gdMain").Controls)
                foreach (Control c in panel.Controls) c.Invalidated += delegate { elsewhere |= c.InvokeRequired; };
            Desk.Call(f, "btnSearch_Click");
            SimpleButton search = Desk.Get<SimpleButton>(f, "btnSearch");
            // The search is taken as done once the button is enabled again and grdPerson has a
            // data source, giving up after 20 seconds.
            DateTime until = DateTime.Now.AddSeconds(20);
            while ((!search.Enabled || Desk.Get<GridControl>(f, "grdPerson").DataSource == null) && DateTime.Now < until)
            {
                Application.DoEvents();
            }
            DataRow row = Desk.Get<DataTable>(f, "dtAccountPay").Select("收费编号 = " + pay)[0];
            Assert.Equal("个人", row["类型"]);
            Assert.Equal(60m, row["现金"]);
            Assert.Equal(40m, row["未缴金额"]);
            Assert.Equal("内科检查", row["未检查组合"]);
            DataTable persons = (DataTable)Desk.Get<GridControl>(f, "grdPerson").DataSource;
            // The last row of the persons table is expected to count 1 for 人次.
            Assert.Equal(1, persons.Rows[persons.Rows.Count - 1]["人次"]);
            Assert.False(elsewhere);
            f.Close();
        }

        [Fact]
        public void ARefundPaidOutIsTakenOffWhatWasPaid()
        {
            // The cashier helper pays 250, then pays out a refund of 10.
            int reg = Desk.RegId(FrmClientPayTests.PaidAndRefunded("记账乙"));
            FrmQueryAccountDetail f = new FrmQueryAccountDetail();
            f.Show();
            Desk.Get<TextEdit>(f, "txtName").Text = "记账乙";
            Desk.Enter(f, "txtName_KeyDown");
            DataTable charges = (DataTable)Desk.Get<GridControl>(f, "gdMain").DataSource;
            // The charges of that registration sum to 240, that is 250 paid less the 10 refunded,
            // and the 退项 line owes nothing.
            Assert.Equal(240m, charges.Compute("sum(已缴金额)", "登记ID = " + reg));
            Assert.Equal(0m, charges.Select("登记ID = " + reg + " and 收费类型 = '退项'")[0]["未缴金额"]);
            f.Close();
        }

        [Fact]
        public void APayDayStartingAfterItEndsIsRefused()
        {
            // The start day is one day after the end day.
            FrmQueryAccountDetail f = Open(Day.AddDays(1), Day);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Desk.Call(f, "btnSearch_Click");
                Assert.Contains("缴费起始日期不能大于结束日期", boxes.All);
            }
            f.Close();
        }
    }
}
