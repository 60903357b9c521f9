/*
 * Drives the paid-charge lists of the person form (FrmPersonYSF) and the group form (FrmGroupYSF)
 * against charges written straight into sf_check_pay and sf_pay_detail on one fixed past day. Paid
 * writes a charge of 50 with two payment lines and returns its id. Query shows a form, sets both
 * date edits to that day, ticks only the named check boxes, clicks the given handler and returns
 * the grid's DataTable. Row then picks one charge out of that table by 收费ID. Each test compares
 * the grid's columns with the amounts written, so the expected figures come from Paid or from the
 * test's own inserts.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

namespace CheckUpManager5.Tests.Billing
{
    /// <summary>个人已收费 and 团体已收费 as the main window opens them: what was paid on a day, way by way.</summary>
    public class PaidListsTests
    {
        /// <summary>
        /// One query helper shared by every helper and test here; each SQL string's ? placeholders
        /// are filled from the arguments in order.
        /// </summary>
        readonly QueryBF q = new QueryBF();

        /// <summary>A day long past that only these tests write on.</summary>
        static readonly DateTime Day = new DateTime(1992, 3, 1);

        /// <summary>A charge of the registration (or of the group's batch: regId null) paid on the day by cash 30 and card 20; its id.</summary>
        int Paid(object regId, object groupId, object batchId)
        {
            // The id is drawn from the sequence first so the charge row and both detail rows share
            // it, and the tests can find the charge again by 收费ID.
            int pay = q.GetInt("select seq_sf_check_pay.nextval from dual");
            q.execSql("insert into sf_check_pay (check_pay_id, reg_id, group_id, gr_batch_id, pay_type_id, should_pay, pay_price, is_pay_all, create_time) values (?, ?, ?, ?, 2, 50, 50, 1, ?)",
                pay, regId, groupId, batchId, Day.AddHours(9));
            // Two payment lines: way 1 with 30 and way 2 with 20. The first test expects them
            // under 现金 and 银行卡 respectively.
            foreach (int[] way in new[] { new[] { 1, 30 }, new[] { 2, 20 } })
            {
                q.execSql("insert into sf_pay_detail (pay_detail_id, check_pay_id, pay_mode_id, pay_money, create_by, create_time) values (seq_sf_pay_detail.nextval, ?, ?, ?, 6, ?)",
                    pay, way[0], way[1], Day.AddHours(10));
            }
            return pay;
        }

        /// <summary>
        /// The group form has four check boxes and the person form three. Every box not named in
        /// ticked is cleared, so ticks from an earlier Query on the same form do not carry over.
        /// For example, Query(f, …, "checkBox2") on a FrmPersonYSF leaves checkBox1 and checkBox3
        /// unticked.
        /// </summary>
        static DataTable Query(XtraForm f, string button, params string[] ticked)
        {
            f.Show();
            Desk.Get<DateEdit>(f, "dateStart").DateTime = Day;
            Desk.Get<DateEdit>(f, "dateEnd").DateTime = Day;
            for (int i = 1; i <= (f is FrmGroupYSF ? 4 : 3); i++)
            {
                Desk.Get<CheckBox>(f, "checkBox" + i).Checked = Array.IndexOf(ticked, "checkBox" + i) >= 0;
            }
            // The handler is invoked directly with a null sender. The grid's DataSource is then
            // cast to DataTable, so a form that bound anything else would make the cast throw.
            Desk.Call(f, button, null, EventArgs.Empty);
            return (DataTable)Desk.Get<GridControl>(f, "gridControl1").DataSource;
        }

        static DataRow Row(DataTable t, int pay)
        {
            // Indexing [0] makes a missing charge fail the test with an index error instead of
            // yielding a null row.
            return t.Select("收费ID = '" + pay + "'")[0];
        }

        /// <summary>
        /// Registers a person and pays 50 for him. With checkBox2 ticked, his charge shows his name
        /// and each way's amount to two decimals. With checkBox1 ticked instead, the same charge
        /// appears on two rows, one per payment line.
        /// </summary>
        [Fact]
        public void APersonsChargeIsListedWithWhatEachWayTook()
        {
            int reg = Desk.RegId(Desk.Register("已收甲"));
            int pay = Paid(reg, null, null);
            FrmPersonYSF f = FrmPersonYSF.Init_FrmPersonYSF();
            DataRow row = Row(Query(f, "btnQuery_Click", "checkBox2"), pay);
            Assert.Equal("已收甲", row["姓名"]);
            Assert.Equal("30.00", row["现金"].ToString());
            Assert.Equal("20.00", row["银行卡"].ToString());
            Assert.Equal(2, Query(f, "btnQuery_Click", "checkBox1").Select("收费ID = " + pay).Length);

            // A start date one day past the end date must be refused; the refusal text is looked
            // for among the message texts kept in boxes.All.
            Desk.Get<DateEdit>(f, "dateStart").DateTime = Day.AddDays(1);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Desk.Call(f, "btnQuery_Click", null, EventArgs.Empty);
                Assert.Contains("起始时间不能大于终止日期", boxes.All);
            }
            f.Close();
        }

        /// <summary>A charge paid at nine in the morning counts in its day's line of 每日汇总.</summary>
        [Fact]
        public void ADaysLineCountsAChargePaidInTheMorning()
        {
            // Other tests may also write charges on Day, so no fixed 50 is expected. Instead, the
            // sum of every 总金额 in the per-charge list must equal the single line that ticking
            // checkBox3 as well produces.
            Paid(Desk.RegId(Desk.Register("已收丙")), null, null);
            FrmPersonYSF f = FrmPersonYSF.Init_FrmPersonYSF();
            decimal charged = Query(f, "btnQuery_Click", "checkBox2").Rows.Cast<DataRow>().Sum(r => decimal.Parse(r["总金额"].ToString()));
            DataTable days = Query(f, "btnQuery_Click", "checkBox2", "checkBox3");
            Assert.Single(days.Rows);
            Assert.Equal(charged, decimal.Parse(days.Rows[0]["总金额"].ToString()));
            f.Close();
        }

        [Fact]
        public void ARefundPaidOutIsListedAsMoneyPaidBack()
        {
            // PaidAndRefunded leaves the client with a charge of pay_type_id 4, looked up below as
            // the refund. Its total and its cash must both read -10.00.
            string barcode = FrmClientPayTests.PaidAndRefunded("已收乙");
            FrmPersonYSF f = FrmPersonYSF.Init_FrmPersonYSF();
            // Unlike Query, this leaves the date edits as the form opens them, so Day plays no
            // part in finding the refund.
            f.Show();
            Desk.Get<CheckBox>(f, "checkBox2").Checked = true;
            Desk.Call(f, "btnQuery_Click", null, EventArgs.Empty);
            DataRow refund = Row((DataTable)Desk.Get<GridControl>(f, "gridControl1").DataSource,
                q.GetInt("select check_pay_id from sf_check_pay where reg_id = ? and pay_type_id = 4", Desk.RegId(barcode)));
            Assert.Equal("-10.00|-10.00", refund["总金额"] + "|" + refund["现金"]);
            f.Close();
        }

        /// <summary>
        /// A member imported into a group, the charge the group owes for him looked up at the cashier
        /// by the group booking number and paid there: 个人已收费's 详细信息 leaves that payment out,
        /// as the list of charges beside it leaves the charge.
        /// </summary>
        [Fact]
        public void APaymentAgainstAChargeAGroupOwesIsLeftOutOfThePersonsDetails()
        {
            // A group member is imported, and the group's charge for him is paid at the cashier.
            // That charge is stored against the group's id with exactly one payment line, and
            // ticking checkBox1 must list no row for it.
            int group = Desk.Group("详细团体");
            GroupCheckUps.FrmGroupAccountEndTests.Imported(group, "详细套餐", "详细甲");
            // The barcode of a registration in the group is passed as the booking number. The
            // success text shows that the cashier recorded the payment.
            Assert.Contains("增加记录成功!", FrmClientPayTests.PaidByTheGroupBookingNumber(q.GetScalar("select barcode from tj_regist where reg_group_code = ?", group)));
            int pay = q.GetInt("select check_pay_id from sf_check_pay where group_id = ?", group);
            Assert.Equal(1, q.GetInt("select count(*) from sf_pay_detail where check_pay_id = ?", pay));
            FrmPersonYSF f = FrmPersonYSF.Init_FrmPersonYSF();
            f.Show();
            Desk.Get<CheckBox>(f, "checkBox1").Checked = true;
            Desk.Call(f, "btnQuery_Click", null, EventArgs.Empty);
            Assert.Empty(((DataTable)Desk.Get<GridControl>(f, "gridControl1").DataSource).Select("收费ID = " + pay));
            f.Close();
        }

        [Fact]
        public void AGroupsChargeIsListedWithItsPeopleAndSummedByWay()
        {
            // Two members are registered into the group and moved into one batch. A charge is then
            // written against the group and batch with no reg_id. The list must name both people
            // joined by 、 and count 2.
            int group = Desk.Group("已收团体");
            int batch = q.GetInt("select seq_tt_gr_batch.nextval from dual");
            q.execSql("insert into tt_gr_batch (gr_batch_id, group_id, batch_name) values (?, ?, '一批')", batch, group);
            foreach (string name in new[] { "团员甲", "团员乙" })
            {
                q.execSql("update tj_regist set gr_batch_id = ? where reg_id = ?", batch, Desk.RegId(Desk.Register(name, group)));
            }
            int pay = Paid(null, group, batch);
            FrmGroupYSF f = new FrmGroupYSF();
            DataRow row = Row(Query(f, "simpleButton1_Click"), pay);
            Assert.Equal("团员甲、团员乙", row["姓名"]);
            Assert.Equal("2", row["人数"].ToString());

            // Ticking checkBox1 and checkBox4 gives sums per group and way. Way 1's 30 must appear
            // as this group's 现金 汇总价, read as a decimal.
            DataTable sums = Query(f, "simpleButton1_Click", "checkBox1", "checkBox4");
            Assert.Equal(30m, (decimal)sums.Select("团体名称 = '已收团体' and 支付方式 = '现金'")[0]["汇总价"]);
            f.Close();
        }

        /// <summary>A group's charge paid at nine in the morning counts in its day's line of 日汇总.</summary>
        [Fact]
        public void ADaysLineCountsAGroupsChargePaidInTheMorning()
        {
            // A group charge with no batch, checked the same way as the person daily line but on
            // the 已检总金额 column.
            Paid(null, Desk.Group("早收团体"), null);
            FrmGroupYSF f = new FrmGroupYSF();
            decimal charged = Query(f, "simpleButton1_Click", "checkBox2").Rows.Cast<DataRow>().Sum(r => decimal.Parse(r["已检总金额"].ToString()));
            DataTable days = Query(f, "simpleButton1_Click", "checkBox2", "checkBox3");
            Assert.Single(days.Rows);
            Assert.Equal(charged, decimal.Parse(days.Rows[0]["已检总金额"].ToString()));
            f.Close();
        }

        [Fact]
        public void AGroupsPaymentsWithCentsAreAddedUpWayByWayToTheCent()
        {
            // Two cash lines of 10.5 each are written under a charge of 21. The 现金 column must
            // show 10.5 + 10.5 = 21 exactly, so dropping the cents from either line would show up
            // as a mismatch.
            int group = Desk.Group("角分团体");
            int pay = q.GetInt("select seq_sf_check_pay.nextval from dual");
            q.execSql("insert into sf_check_pay (check_pay_id, group_id, pay_type_id, should_pay, pay_price, is_pay_all, create_time) values (?, ?, 1, 21, 21, 1, ?)", pay, group, Day.AddHours(9));
            for (int i = 0; i < 2; i++)
            {
                q.execSql("insert into sf_pay_detail (pay_detail_id, check_pay_id, pay_mode_id, pay_money, create_by, create_time) values (seq_sf_pay_detail.nextval, ?, 1, 10.5, 6, ?)", pay, Day.AddHours(10));
            }
            FrmGroupYSF f = new FrmGroupYSF();
            Assert.Equal(21m, decimal.Parse(Row(Query(f, "simpleButton1_Click", "checkBox2"), pay)["现金"].ToString()));
            f.Close();
        }
    }
}
