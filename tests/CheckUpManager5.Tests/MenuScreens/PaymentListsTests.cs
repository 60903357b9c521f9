/*
 * Checks six payment screens against payments and charges written on days of their own
 * (Menu.Day(4) and Menu.Day(5)). Payments go in as one sf_check_pay row and one sf_pay_detail row
 * each, and the tests check the sums by pay mode, by cashier, by combo, by salesman and by group.
 * Each screen is filled through Menu.List with its dates set to the one day.
 */
using System.Data;
using CheckUpBF;
using Xunit;

namespace CheckUpManager5.Tests.MenuScreens
{
    /// <summary>
    /// 收费统计, 收费明细, 结账报表, 体检收费统计, 业务员应收费 and 业务量统计 as the main window opens
    /// them (items 15, 17, 18, barButtonItem74, 99, 100).
    /// </summary>
    public class PaymentListsTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>
        /// One payment paid in full: should_pay and pay_price both equal money, and one detail row
        /// carries the mode, made by worker 6 at 9:00 on Menu.Day(4).
        /// </summary>
        void Pay(int regId, int mode, decimal money)
        {
            int payId = q.GetInt("select seq_sf_check_pay.nextval from dual");
            q.execSql("insert into sf_check_pay (check_pay_id, reg_id, should_pay, pay_price, is_pay_all, create_time) values (?, ?, ?, ?, 1, ?)", payId, regId, money, money, Menu.Day(4));
            q.execSql("insert into sf_pay_detail (pay_detail_id, check_pay_id, pay_mode_id, pay_money, create_by, create_time) values (seq_sf_pay_detail.nextval, ?, ?, ?, 6, ?)",
                payId, mode, money, Menu.Day(4).AddHours(9));
        }

        [Fact]
        public void SumWhatWasPaidWayByWayAndCashierByCashier()
        {
            int a = Menu.Register("收费甲", Menu.Day(4));
            Pay(a, 1, 30);
            Pay(a, 1, 20);
            // Mode 1 twice (30 + 20 = 50) and mode 2 once (15), so the cash row has 2 payments
            // worth 50 and the detail list has 3 rows.
            Pay(a, 2, 15);
            using (var f = new FrmQueryPayCount(FrontDeskServices.Desk.Worker()))
            {
                DataRow cash = Menu.Row(Menu.List(f, Menu.Day(4)), "支付方式", "现金");
                Assert.Equal("2", cash["笔数"].ToString());
                Assert.Equal(50m, (decimal)cash["金额"]);
            }
            using (var f = FrmQueryPayCountDetail.InitFrmQueryPayCountDetail(FrontDeskServices.Desk.Worker()))
            {
                Assert.Equal(3, Menu.List(f, Menu.Day(4)).Rows.Count);
            }
            using (var f = new FrmAccountReport(FrontDeskServices.Desk.Worker()))
            {
                DataTable list = Menu.List(f, Menu.Day(4));
                Assert.Equal(2, list.Rows.Count);
                // Worker 6, who makes every detail row, is shown as cashier 管理员.
                Assert.Equal("管理员", list.Rows[0]["收费员"]);
            }
        }

        [Fact]
        public void SumWhatTheDaysRegistrationsAreChargedByComboSalesmanAndGroup()
        {
            int group = FrontDeskServices.Desk.Group("业务量团体");
            int a = Menu.Register("应收甲", Menu.Day(5), 1, group);
            int b = Menu.Register("应收乙", Menu.Day(5), 2, group);
            // Only a has a salesman; b falls under 无 in the salesman list.
            q.execSql("insert into tj_reg_clerk (reg_id, clerk_code, clerk_name) values (?, 'admin', '管理员')", a);
            // State 4 makes a count as checked in FrmTjYwlTj.
            q.execSql("update tj_regist set tj_state = 4 where reg_id = ?", a);
            foreach (int reg in new[] { a, b })
            {
                // Both are charged 18 for the combo, but only a's charge is paid.
                q.execSql("insert into tj_person_meal (person_meal_id, reg_id, com_id, com_name, price, pay_price, is_pay) values (seq_tj_person_meal.nextval, ?, 2, '内科检查', 20, 18, ?)", reg, reg == a ? 1 : 0);
            }
            using (var f = new FrmCheckUpChargeStat(FrontDeskServices.Desk.Worker()))
            {
                DataRow row = Menu.Row(Menu.List(f, Menu.Day(5)), "组合", "内科检查");
                Assert.Equal("2", row["人次"].ToString());
                // Due 18 × 2 = 36; paid only a's 18.
                Assert.Equal(36m, (decimal)row["应收"]);
                Assert.Equal(18m, (decimal)row["已收"]);
            }
            using (var f = new FrmYwyYSF())
            {
                DataTable list = Menu.List(f, Menu.Day(5));
                // The salesman's due is a's 18 alone.
                Assert.Equal(18m, (decimal)Menu.Row(list, "业务员", "管理员")["应收"]);
                Assert.Equal(0m, (decimal)Menu.Row(list, "业务员", "无")["已收"]);
            }
            using (var f = new FrmTjYwlTj())
            {
                DataRow row = Menu.Row(Menu.List(f, Menu.Day(5)), "团体", "业务量团体");
                Assert.Equal("2", row["人数"].ToString());
                // Two people in the group, one of them (a) checked.
                Assert.Equal("1", row["已检人数"].ToString());
            }
        }
    }
}
