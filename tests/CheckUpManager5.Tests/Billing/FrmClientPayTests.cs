/*
 * Exercises the cashier's screen, FrmClientPay, from end to end. Each test gets a charge in one of
 * two ways: it registers a client through the business classes, or it writes rows straight into
 * sf_check_pay. It then opens the screen from the main window and either looks a number up or runs
 * the account query. To pay, it presses the slip button and then the take button, with message
 * boxes answered and their texts collected. Assertions then read sf_check_pay, sf_pay_detail and
 * the card tables to see what was taken, by which way, and whether the charge is complete. Two
 * static helpers let other test classes reuse a paid-and-refunded client or a payment by group
 * booking number.
 */
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Xunit;

namespace CheckUpManager5.Tests.Billing
{
    /// <summary>收费 as the main window opens it: a person's charges looked up and paid, way by way.</summary>
    public class FrmClientPayTests : System.IDisposable
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>
        /// Set by Open and released by Dispose.
        /// </summary>
        ug main;

        /// <summary>The main window as the login opens it, and its 客户财务 item clicked.</summary>
        FrmClientPay Open()
        {
            main = new ug(Desk.Worker(), new CheckUpBE.Jb_worker_lstBE(), "DevExpress Style", "60");
            main.Show();
            // The menu handler is called directly with an empty event. DoEvents then lets the
            // window create its MDI child before the child is fetched.
            Desk.Call(main, "barItemAccount_ItemClick", main, new DevExpress.XtraBars.ItemClickEventArgs(null, null));
            Application.DoEvents();
            // First throws if the menu item opened no FrmClientPay, which fails the test at the
            // point of opening.
            return System.Linq.Enumerable.First(System.Linq.Enumerable.OfType<FrmClientPay>(main.MdiChildren));
        }

        public void Dispose()
        {
            if (main != null)
            {
                main.Dispose();
            }
        }

        /// <summary>The seed's group 个人.</summary>
        const int Personal = 7303;

        /// <summary>A new client of the group registered through the program (as the registration screens save it) for a new combo at each price; his barcode.</summary>
        string Registered(string name, int groupId, params decimal[] prices)
        {
            // ccode, err and barcode are filled by reference by the registration calls. comIds,
            // names and discounts are built below, one entry per price.
            string ccode = "", err = "", barcode = "", comIds = "", names = "", discounts = "";
            // OpenAcount returns the new client's id. The registration below is made against that
            // id.
            int cid = new QianTaiBF().OpenAcount(new CheckUpBE.Kh_clientBE { Name = name, Sex_id = 1, Birthday = new System.DateTime(1980, 3, 1), Client_class_id = 1 },
                new CheckUpBE.Kh_client_infoBE { Group_id = groupId }, ref ccode, ref err, 6, "");
            // Each price gets a new combo row of its own. For prices 240 and 10, with combo ids
            // 101 and 102, comIds becomes "101,102,", names gets the client's name followed by
            // each id, and discounts becomes "1,1,".
            foreach (decimal price in prices)
            {
                int com = q.GetInt("select seq_tc_com.nextval from dual");
                q.execSql("insert into tc_com (com_id, com_name, ksname_id, com_price) values (?, ?, 1, ?)", com, name + com, price);
                comIds += com + ",";
                names += name + com + ",";
                discounts += "1,";
            }
            // The combo count passed is prices.Length, matching the comma-terminated lists. The
            // barcode comes back by reference.
            new RegBF().PersonReg(names, "管理员", discounts, new CheckUpBE.Tj_registBE { Cid = cid, Trade_type_id = 1, Discount = 1 }, ref err, 6, comIds, prices.Length,
                "收费套餐", 0, "", "", 0, 0, 1, 0, 0, 0, ref barcode);
            // An empty error string is taken as success. Any message fails the test here rather
            // than at a later step.
            Assert.Equal("", err);
            return barcode;
        }

        /// <summary>The client's own charge (个人) that his registration made; its id.</summary>
        int Charge(string barcode)
        {
            // Pay type 1 picks the registration's own charge. The refund test later looks up its
            // refund row by pay type 4 on the same registration.
            return q.GetInt("select check_pay_id from sf_check_pay where reg_id = ? and pay_type_id = 1", Desk.RegId(barcode));
        }

        /// <summary>The cashier types the barcode (a single client's, or as told) and presses Enter.</summary>
        static void LookUp(FrmClientPay f, string barcode, string kind = "散客预约单号")
        {
            // The chosen kind decides what the Enter handler searches by. The default searches by
            // a single client's booking number.
            Desk.Get<ComboBoxEdit>(f, "barEditSelect").EditValue = kind;
            Desk.Get<TextEdit>(f, "barEditResult").Text = barcode;
            Desk.Enter(f, "barEditResult_KeyDown");
        }

        /// <summary>A member card of that balance in use, and the cashier's screen with the barcode looked up and the card chosen to pay with.</summary>
        FrmClientPay ByCard(string barcode, string card, decimal balance)
        {
            // The card is inserted in state 1 with equal card_money and now_money.
            // ACardWithTooLittleOnItOrNotInUseIsRefused later sets state 2 to make the card
            // refused.
            q.execSql("insert into ka_card_type_detail (card_type_detail_id, card_code, card_state, card_money, now_money) values (seq_ka_card_type_detail.nextval, ?, 1, ?, ?)", card, balance, balance);
            FrmClientPay f = Open();
            // Boxes raised by the lookup or by choosing pay way 3 are answered inside this scope.
            // The card code is typed after the scope is closed.
            using (new MessageBoxes())
            {
                LookUp(f, barcode);
                Desk.Get<LookUpEdit>(f, "lueZFFS").EditValue = 3;
            }
            Desk.Get<ButtonEdit>(f, "txtKPCODE").Text = card;
            return f;
        }

        /// <summary>A new client registered for combos at 240 and 10, paid 250 at the cashier, the combo at 10 taken off and its refund (退项) paid out there; his barcode.</summary>
        internal static string PaidAndRefunded(string name)
        {
            // A separate instance supplies the helpers. Disposing it at the end of the using
            // releases the main window it opened.
            using (FrmClientPayTests cashier = new FrmClientPayTests())
            {
                string barcode = cashier.Registered(name, Personal, 240, 10);
                int regId = Desk.RegId(barcode);
                FrmClientPay f = cashier.Open();
                using (new MessageBoxes())
                {
                    LookUp(f, barcode);
                }
                // The amount box holds what the lookup filled in, here the whole 250 owed.
                Assert.Contains("增加记录成功!", Pay(f));
                // max(com_id) of the registration's meals picks the combo created second, the one
                // at 10. Removing it is expected to leave a 退项 charge of 10.
                new AddandremoveitemBF().Insert("", "", barcode, "管理员", "", 0, 0, 1, 0, regId, 6, 0, 0, "", 0,
                    cashier.q.GetScalar("select max(com_id) from tj_person_meal where reg_id = ?", regId) + ",", 1, "收费套餐", 1, out _, 6, 1);
                using (new MessageBoxes())
                {
                    // The second lookup brings the new refund line onto the screen.
                    LookUp(f, barcode);
                }
                Desk.Get<TextEdit>(f, "txtFKJE").Text = "10";
                Assert.Contains("增加记录成功!", Pay(f));
                f.Close();
                return barcode;
            }
        }

        /// <summary>What the group member of the barcode owes, looked up by the group booking number and paid in full; the messages shown.</summary>
        internal static string PaidByTheGroupBookingNumber(string barcode)
        {
            using (FrmClientPayTests cashier = new FrmClientPayTests())
            {
                FrmClientPay f = cashier.Open();
                using (new MessageBoxes())
                {
                    // 团体预约编号 makes the lookup search by group booking number, using the member's
                    // barcode.
                    LookUp(f, barcode, "团体预约编号");
                }
                // Pay's collected messages are returned for the caller to assert on.
                string shown = Pay(f);
                f.Close();
                return shown;
            }
        }

        [Fact]
        public void APersonsChargeIsPaidInCash()
        {
            string barcode = Registered("收费甲", Personal, 300);
            int pay = Charge(barcode);
            FrmClientPay f = Open();
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                LookUp(f, barcode);
                // The lookup fills the amount box with the whole charge: 300.00 for the one combo
                // at 300.
                Assert.Equal("300.00", Desk.Get<TextEdit>(f, "txtFKJE").Text);
                // These are Pay's steps written out inline, so that the amount can be checked
                // between the lookup and the payment.
                Desk.Get<CheckEdit>(f, "checkEdit2").Checked = false;
                Desk.Call(f, "btnAddTmpAccount_Click");
                Desk.Call(f, "btnAddAccount_Click");
                Assert.Contains("增加记录成功!", boxes.All);
            }
            DataTable charge = q.GetTable("select pay_price, is_pay_all from sf_check_pay where check_pay_id = ?", pay);
            // pay_price 300 and is_pay_all 1 mark the charge as fully paid. The detail row records
            // pay mode 1.
            Assert.Equal(300m, charge.Rows[0]["pay_price"]);
            Assert.Equal(1m, System.Convert.ToDecimal(charge.Rows[0]["is_pay_all"]));
            Assert.Equal("1", q.GetScalar("select pay_mode_id from sf_pay_detail where check_pay_id = ?", pay));
            f.Close();
        }

        /// <summary>The cashier puts what is in the amount box on the slip and then takes the slip (answered Yes).</summary>
        static string Pay(FrmClientPay f)
        {
            // Every box is answered Yes, and All gathers their texts. Callers assert on the
            // success or refusal text it returns.
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                // checkEdit2 is cleared before each slip is made, in every payment this class
                // makes.
                Desk.Get<CheckEdit>(f, "checkEdit2").Checked = false;
                Desk.Call(f, "btnAddTmpAccount_Click");
                Desk.Call(f, "btnAddAccount_Click");
                return boxes.All;
            }
        }

        /// <summary>A registration whose charge is paid in full is listed paid (缴费状态) among the desk's registrations of today.</summary>
        [Fact]
        public void ARegistrationPaidInFullIsListedPaidAtTheDesk()
        {
            string barcode = Registered("收费辛", Personal, 50);
            FrmClientPay f = Open();
            using (new MessageBoxes())
            {
                LookUp(f, barcode);
            }
            Assert.Contains("增加记录成功!", Pay(f));
            f.Close();
            using (new MessageBoxes())
            {
                // The desk station is opened inside a message-box scope, and the registration of
                // this barcode is focused in its list of today's registrations.
                ClientAccess_WorkStation station = ClientAccess_WorkStationTests.Open();
                GridView list = ClientAccess_WorkStationTests.Focus(ClientAccess_WorkStationTests.Today(station), "grvReg", barcode);
                Assert.Equal("已缴费", list.GetFocusedRowCellValue("缴费状态").ToString());
                station.Close();
            }
        }

        [Fact]
        public void AGroupMembersOwnChargeIsFoundByTheGroupBookingNumberAndPaid()
        {
            // A group named with the current ticks is made for this run, and the client is
            // registered as one of its members.
            string barcode = Registered("收费庚", Desk.Group("收费单位" + System.DateTime.Now.Ticks), 40);
            int pay = Charge(barcode);
            FrmClientPay f = Open();
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                Desk.Get<ComboBoxEdit>(f, "barEditSelect").EditValue = "团体预约编号";
                Desk.Get<TextEdit>(f, "barEditResult").Text = barcode;
                Desk.Enter(f, "barEditResult_KeyDown");
                Desk.Get<CheckEdit>(f, "checkEdit2").Checked = false;
                Desk.Call(f, "btnAddTmpAccount_Click");
                // txtEditTT showing the member's name after the slip is made confirms that the
                // lookup by group booking number found the member.
                Assert.Equal("收费庚", Desk.Get<TextEdit>(f, "txtEditTT").Text);
                Desk.Call(f, "btnAddAccount_Click");
                Assert.Contains("增加记录成功!", boxes.All);
            }
            // is_pay_all "1" on the member's own charge confirms it was paid in full.
            Assert.Equal("1", q.GetScalar("select is_pay_all from sf_check_pay where check_pay_id = ?", pay));
            f.Close();
        }

        [Fact]
        public void AMemberCardPaysAndItsBalanceGoesDownByThat()
        {
            string barcode = Registered("收费乙", Personal, 120);
            int pay = Charge(barcode);
            string card = "HYK" + pay;
            // The card starts at 500 against a charge of 120.
            FrmClientPay f = ByCard(barcode, card, 500);
            Assert.Contains("增加记录成功!", Pay(f));
            // 500 − 120 leaves 380.00 on the card. The spend is logged as 消费, and the payment
            // detail carries the card code.
            Assert.Equal("380.00", q.GetScalar("select now_money from ka_card_type_detail where card_code = ?", card));
            Assert.Equal("消费", q.GetScalar("select log_kind from ka_card_log where card_code = ?", card));
            Assert.Equal(card, q.GetScalar("select card_code from sf_pay_detail where check_pay_id = ?", pay));
            f.Close();
        }

        [Fact]
        public void ACardWithTooLittleOnItOrNotInUseIsRefused()
        {
            string barcode = Registered("收费丙", Personal, 120);
            int pay = Charge(barcode);
            string card = "HYK" + pay;
            // 100 on the card against a charge of 120 gives the balance refusal first.
            FrmClientPay f = ByCard(barcode, card, 100);
            Assert.Contains("卡内余额不足", Pay(f));
            // With the balance raised to 500 but the card in state 2, the same payment is refused
            // as not usable.
            q.execSql("update ka_card_type_detail set now_money = 500, card_state = 2 where card_code = ?", card);
            Assert.Contains("不能使用", Pay(f));
            // Neither refused attempt may leave a payment detail row.
            Assert.Equal("0", q.GetScalar("select count(*) from sf_pay_detail where check_pay_id = ?", pay));
            f.Close();
        }

        [Fact]
        public void PayingLessLeavesTheRestToPayAndPayingMoreGivesChange()
        {
            string barcode = Registered("收费丁", Personal, 300);
            int pay = Charge(barcode);
            FrmClientPay f = Open();
            using (new MessageBoxes())
            {
                LookUp(f, barcode);
            }
            // Focusing row 0 and calling the grid's click handler loads that charge into the
            // payment before the amount is typed.
            Desk.Get<GridView>(f, "gridView3").FocusedRowHandle = 0;
            Desk.Call(f, "gridView3_Click");
            Desk.Get<TextEdit>(f, "txtFKJE").Text = "100";
            Pay(f);
            // Paying 100 of 300 leaves is_pay_all at 2 (partly paid).
            Assert.Equal("2", q.GetScalar("select is_pay_all from sf_check_pay where check_pay_id = ?", pay));
            using (new MessageBoxes())
            {
                LookUp(f, barcode);
            }
            // A second lookup offers only the remaining 200.
            Assert.Equal("200.00", Desk.Get<TextEdit>(f, "txtFKJE").Text);
            Desk.Get<GridView>(f, "gridView3").FocusedRowHandle = 0;
            Desk.Call(f, "gridView3_Click");
            Desk.Get<TextEdit>(f, "txtFKJE").Text = "250";
            using (new MessageBoxes(DialogResult.Yes))
            {
                Desk.Call(f, "btnAddTmpAccount_Click");
                // 250 against the 200 owed shows 50.00 change.
                Assert.Equal("50.00", Desk.Get<LabelControl>(f, "lblZL").Text);
                Desk.Call(f, "btnAddAccount_Click");
            }
            // Only the 200 owed is added, so pay_price ends at 300 rather than 350, and the charge
            // becomes fully paid.
            Assert.Equal("300.00", q.GetScalar("select pay_price from sf_check_pay where check_pay_id = ?", pay));
            Assert.Equal("1", q.GetScalar("select is_pay_all from sf_check_pay where check_pay_id = ?", pay));
            f.Close();
        }

        [Fact]
        public void ARefundIsPaidOutOnlyAsFarAsTheChargesWerePaid()
        {
            string barcode = Registered("收费戊", Personal, 200, 50);
            int charge = Charge(barcode), regId = Desk.RegId(barcode);
            // The charge is set as if only 20 of the 250 were paid, with is_pay_all 2.
            q.execSql("update sf_check_pay set pay_price = 20, is_pay_all = 2 where check_pay_id = ?", charge);
            // Removing the combo created second, the one at 50, makes a refund charge: pay type 4
            // with should_pay 50.
            new AddandremoveitemBF().Insert("", "", barcode, "管理员", "", 0, 0, 1, 0, regId, 6, 0, 0, "", 0,
                q.GetScalar("select max(com_id) from tj_person_meal where reg_id = ?", regId) + ",", 1, "收费套餐", 1, out _, 6, 1);
            int refund = q.GetInt("select check_pay_id from sf_check_pay where reg_id = ? and pay_type_id = 4 and should_pay = 50", regId);
            FrmClientPay f = Open();
            using (new MessageBoxes())
            {
                LookUp(f, barcode);
                // Row 1 is the refund line. Focusing it switches the amount label to 应退金额.
                Desk.Get<GridView>(f, "gridView3").FocusedRowHandle = 1;
                Desk.Call(f, "gridView3_Click");
            }
            Assert.Equal("应退金额：", Desk.Get<LabelControl>(f, "lblYTKJE").Text);
            // A 50 refund against only 20 paid is refused, and the refund row stays unpaid
            // (is_pay_all 0).
            Assert.Contains("大于已缴金额，不能退费", Pay(f));
            Assert.Equal("0", q.GetScalar("select is_pay_all from sf_check_pay where check_pay_id = ?", refund));

            // Once the charge counts as fully paid at 250, the same refund of 50 goes through.
            q.execSql("update sf_check_pay set pay_price = 250, is_pay_all = 1 where check_pay_id = ?", charge);
            using (new MessageBoxes())
            {
                LookUp(f, barcode);
            }
            Desk.Get<TextEdit>(f, "txtFKJE").Text = "50";
            Assert.Contains("增加记录成功!", Pay(f));
            Assert.Equal("1", q.GetScalar("select is_pay_all from sf_check_pay where check_pay_id = ?", refund));
            // The refund is recorded as a negative payment of the refunded amount.
            Assert.Equal("-50.00", q.GetScalar("select pay_money from sf_pay_detail where check_pay_id = ?", refund));
            f.Close();
        }

        [Fact]
        public void TwoLinesOfOneCardAboveItsBalanceAreRefusedWithTheBalance()
        {
            string barcode = Registered("收费壬", Personal, 80);
            int pay = Charge(barcode), regId = Desk.RegId(barcode), com = q.GetInt("select seq_tc_com.nextval from dual");
            // The 80 charge is set as partly paid at 10, leaving 70 owed on the first line.
            q.execSql("update sf_check_pay set pay_price = 10, is_pay_all = 2 where check_pay_id = ?", pay);
            q.execSql("insert into tc_com (com_id, com_name, ksname_id, com_price) values (?, ?, 1, 60)", com, "收费壬" + com);
            // A combo at 60 is added, giving a second line to pay. 70 + 60 = 130 is more than the
            // card's 100, while each line alone is within it.
            new AddandremoveitemBF().Insert("", "收费壬" + com, barcode, "管理员", "1", 0, 0, 1, 0, regId, 6, 0, 0, com + ",", 1, "", 0, "收费套餐", 1, out _, 6, 1);
            string card = "HYK" + pay;
            FrmClientPay f = ByCard(barcode, card, 100);
            Desk.Get<CheckEdit>(f, "checkEdit2").Checked = false;
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                // Both lines are put on the slip before anything is taken, so the balance is
                // checked against the two together.
                for (int row = 0; row < 2; row++)
                {
                    Desk.Get<GridView>(f, "gridView3").FocusedRowHandle = row;
                    Desk.Call(f, "gridView3_Click");
                    Desk.Call(f, "btnAddTmpAccount_Click");
                }
                Desk.Call(f, "btnAddAccount_Click");
                Assert.Contains("卡内余额不足！卡内余额为：100", boxes.All);
            }
            // The refusal leaves no payment detail for the card.
            Assert.Equal(0, q.GetInt("select count(*) from sf_pay_detail where card_code = ?", card));
            f.Close();
        }

        [Fact]
        public void ANumberWithNothingOnItIsToldAndNothingIsPaid()
        {
            FrmClientPay f = Open();
            using (MessageBoxes boxes = new MessageBoxes())
            {
                // A number made of text and the current ticks matches nothing. The buttons pressed
                // after it must raise no message containing 收费.
                LookUp(f, "无此号" + System.DateTime.Now.Ticks);
                Assert.Contains("没有此条件的号码", boxes.All);
                Desk.Call(f, "btnAddTmpAccount_Click");
                Desk.Call(f, "btnAddAccount_Click");
                Assert.DoesNotContain("收费", boxes.All);
            }
            f.Close();
        }

        /// <summary>The account query for the conditions set, whatever was paid, and the first charge listed focused.</summary>
        static GridView Search(FrmClientPay f)
        {
            // chkYJF is checked so that charges are listed whatever has been paid on them.
            Desk.Get<CheckEdit>(f, "chkYJF").Checked = true;
            Desk.Call(f, "btnSearch_Click");
            GridView view = Desk.Get<GridView>(f, "gridView7");
            view.FocusedRowHandle = 0;
            return view;
        }

        /// <summary>The account query of the group's charges (the group picked in the group tree), the first focused.</summary>
        static void SearchGroup(FrmClientPay f, int group)
        {
            // Both Text and Tag of the group picker are set to the group id directly, instead of
            // picking the group in the tree.
            Desk.Get<CheckEdit>(f, "chkGroup").Checked = true;
            ButtonEdit groups = Desk.Get<ButtonEdit>(f, "btnEditGrp");
            groups.Text = group.ToString();
            groups.Tag = group.ToString();
            Search(f);
        }

        [Fact]
        public void AGroupsChargeIsFoundInTheAccountQueryAndPaidOnAccount()
        {
            int group = Desk.Group("收费团体" + System.DateTime.Now.Ticks);
            int pay = q.GetInt("select seq_sf_check_pay.nextval from dual");
            // A group charge of 2000 is written straight in, unpaid, with is_pay_all 0.
            q.execSql("insert into sf_check_pay (check_pay_id, group_id, pay_type_id, should_pay, pay_price, is_pay_all, create_by, create_time) values (?, ?, 1, 2000, 0, 0, 1, sysdate)", pay, group);
            FrmClientPay f = Open();
            SearchGroup(f, group);
            using (new MessageBoxes())
            {
                // The 收费 menu item moves the screen to tab 1, with the charge's 2000.00 shown as
                // owed.
                Desk.Call(f, "收费ToolStripMenuItem_Click");
            }
            Assert.Equal(1, Desk.Get<XtraTabControl>(f, "xtraTabControl1").SelectedTabPageIndex);
            Assert.Equal("2000.00", Desk.Get<LabelControl>(f, "lblYS").Text);
            Desk.Get<LookUpEdit>(f, "lueZFFS").EditValue = 2;
            Desk.Get<TextEdit>(f, "txtFKJE").Text = "2000";
            Assert.Contains("增加记录成功!", Pay(f));
            Assert.Equal("1", q.GetScalar("select is_pay_all from sf_check_pay where check_pay_id = ?", pay));
            // Paying with way 2 is recorded on the detail as pay_mode_id 2.
            Assert.Equal("2", q.GetScalar("select pay_mode_id from sf_pay_detail where check_pay_id = ?", pay));
            f.Close();
        }

        [Fact]
        public void APersonsChargeFoundInTheAccountQueryIsTakenToThePayment()
        {
            // Same steps as the group case, but the query is filtered by the client's barcode
            // instead of a group.
            string barcode = Registered("收费辛", Personal, 60);
            int pay = Charge(barcode);
            FrmClientPay f = Open();
            Desk.Get<TextEdit>(f, "txtBarCode_Query").Text = barcode;
            Search(f);
            using (new MessageBoxes())
            {
                Desk.Call(f, "收费ToolStripMenuItem_Click");
            }
            Assert.Equal(1, Desk.Get<XtraTabControl>(f, "xtraTabControl1").SelectedTabPageIndex);
            Assert.Equal("60.00", Desk.Get<LabelControl>(f, "lblYS").Text);
            Desk.Get<TextEdit>(f, "txtFKJE").Text = "60";
            Assert.Contains("增加记录成功!", Pay(f));
            Assert.Equal("1", q.GetScalar("select is_pay_all from sf_check_pay where check_pay_id = ?", pay));
            f.Close();
        }

        [Fact]
        public void TwoChargesOfOneClientChosenInTheAccountQueryAreEachTakenOnce()
        {
            string barcode = Registered("收费癸", Personal, 60);
            int regId = Desk.RegId(barcode), com = q.GetInt("select seq_tc_com.nextval from dual");
            // The 60 charge is set as partly paid at 10, leaving 50 owed.
            q.execSql("update sf_check_pay set pay_price = 10, is_pay_all = 2 where check_pay_id = ?", Charge(barcode));
            q.execSql("insert into tc_com (com_id, com_name, ksname_id, com_price) values (?, ?, 1, 40)", com, "收费癸" + com);
            // The added combo at 40 gives a second charge, so the query lists two rows.
            new AddandremoveitemBF().Insert("", "收费癸" + com, barcode, "管理员", "1", 0, 0, 1, 0, regId, 6, 0, 0, com + ",", 1, "", 0, "收费套餐", 1, out _, 6, 1);
            FrmClientPay f = Open();
            Desk.Get<TextEdit>(f, "txtBarCode_Query").Text = barcode;
            GridView view = Search(f);
            Assert.Equal(2, view.DataRowCount);
            view.SelectRow(0);
            view.SelectRow(1);
            using (new MessageBoxes())
            {
                Desk.Call(f, "收费ToolStripMenuItem_Click");
            }
            // 50 + 40 = 90.00 shows that each selected charge is counted once.
            Assert.Equal("90.00", Desk.Get<LabelControl>(f, "lblYS").Text);
            f.Close();
        }

        [Fact]
        public void AWayOfPayingIsChangedFromThePaymentsOfACharge()
        {
            string barcode = Registered("收费己", Personal, 80);
            int pay = Charge(barcode);
            FrmClientPay f = Open();
            using (new MessageBoxes())
            {
                LookUp(f, barcode);
            }
            // The full 80 is paid in cash first, so there is a payment detail whose way can then
            // be changed.
            Pay(f);
            Desk.Get<TextEdit>(f, "txtBarCode_Query").Text = barcode;
            Search(f);
            // Opening the details fills gridView10 with the charge's payments. Its first row is
            // the one whose way is changed.
            Desk.Call(f, "查看详细信息ToolStripMenuItem_Click");
            Desk.Get<GridView>(f, "gridView10").FocusedRowHandle = 0;
            // When FrmUpdateZFFS comes up, way 2 is chosen and its take button is queued with
            // BeginInvoke. The click then runs from the dialog's message loop once it is showing.
            using (MessageBoxes boxes = new MessageBoxes().On<FrmUpdateZFFS>(d =>
            {
                Desk.Get<LookUpEdit>(d, "lueZFFS").EditValue = 2;
                d.BeginInvoke((System.Action)(() => Desk.Call(d, "btnAddAccount_Click")));
            }))
            {
                Desk.Call(f, "更改支付方式ToolStripMenuItem_Click");
                Assert.Contains("更新成功！", boxes.All);
            }
            // The payment detail now holds pay mode 2 in place of the cash payment's 1.
            Assert.Equal("2", q.GetScalar("select pay_mode_id from sf_pay_detail where check_pay_id = ?", pay));
            f.Close();
        }

        [Fact]
        public void AGroupsBatchIsSettledWithTheMealsOfThoseNotExaminedGivenBack()
        {
            int group = Desk.Group("结账团体" + System.DateTime.Now.Ticks);
            int batch = q.GetInt("select seq_tt_gr_batch.nextval from dual");
            // A batch named 第一批 is made for the group, and both members are attached to it further
            // down.
            q.execSql("insert into tt_gr_batch (gr_batch_id, group_id, batch_name, create_time) values (?, ?, '第一批', sysdate)", batch, group);
            string came = Desk.Register("结账甲", group), away = Desk.Register("结账乙", group);
            Desk.AddItem(came, "结账内科");
            Desk.AddItem(away, "结账外科");
            q.execSql("update tj_regist set gr_batch_id = ? where reg_id in (?, ?)", batch, Desk.RegId(came), Desk.RegId(away));
            // Only the first member's items are marked checked, so the second member's item counts
            // as not examined.
            q.execSql("update tj_check_item set is_checked = 1 where reg_id = ?", Desk.RegId(came));
            // The group's charge of 100 is tied to the batch.
            q.execSql("insert into sf_check_pay (check_pay_id, group_id, gr_batch_id, pay_type_id, should_pay, pay_price, is_pay_all, create_by, create_time)"
                + " values (seq_sf_check_pay.nextval, ?, ?, 1, 100, 0, 0, 1, sysdate)", group, batch);
            FrmClientPay f = Open();
            SearchGroup(f, group);
            // The checkout menu moves to tab 2 and lists the group's batches in gridView11.
            Desk.Call(f, "团体结账ToolStripMenuItem_Click");
            Assert.Equal(2, Desk.Get<XtraTabControl>(f, "xtraTabControl1").SelectedTabPageIndex);
            GridView batches = Desk.Get<GridView>(f, "gridView11");
            batches.FocusedRowHandle = 0;
            // 50 is expected as the batch's 未检应退金额 for the member who was not examined.
            Assert.Equal(50m, batches.GetFocusedDataRow()["未检应退金额"]);
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                // Settling the batch, answered Yes, is expected to write a 50 refund row for the
                // absent member and a pay type 2 charge of 50 for the group, and to mark the batch
                // 已结账.
                Desk.Call(f, "toolStripMenuItem1_Click");
                Assert.Contains("结账计算成功", boxes.All);
            }
            Assert.Equal("50.00", q.GetScalar("select money from tt_tuifeiremoveitem where reg_id = ?", Desk.RegId(away)));
            Assert.Equal("50.00", q.GetScalar("select should_pay from sf_check_pay where group_id = ? and pay_type_id = 2", group));
            Assert.Equal("已结账", q.GetScalar("select sf_gr_pay_memo from tt_gr_batch where gr_batch_id = ?", batch));
            // Afterwards the screen is back on tab 1, listing the two lines.
            Assert.Equal(1, Desk.Get<XtraTabControl>(f, "xtraTabControl1").SelectedTabPageIndex);
            Assert.Equal(2, Desk.Get<GridView>(f, "gridView3").DataRowCount);
            f.Close();
        }

        [Fact]
        public void AGroupsCheckoutListsOnlyItsBatchesAfterAnotherGroupsCheckout()
        {
            // Both groups share the ticks suffix, so their names are told apart only by 甲 and 乙.
            long ticks = System.DateTime.Now.Ticks;
            int first = Desk.Group("结账团体甲" + ticks), second = Desk.Group("结账团体乙" + ticks);
            FrmClientPay f = Open();
            // The same form checks out the first group and then the second. The batch list must
            // then hold only the second group's one batch.
            foreach (int group in new[] { first, second })
            {
                q.execSql("insert into tt_gr_batch (gr_batch_id, group_id, batch_name, create_time) values (seq_tt_gr_batch.nextval, ?, '第一批', sysdate)", group);
                q.execSql("insert into sf_check_pay (check_pay_id, group_id, pay_type_id, should_pay, pay_price, is_pay_all, create_by, create_time) values (seq_sf_check_pay.nextval, ?, 1, 100, 0, 0, 1, sysdate)", group);
                SearchGroup(f, group);
                Desk.Call(f, "团体结账ToolStripMenuItem_Click");
            }
            GridView batches = Desk.Get<GridView>(f, "gridView11");
            Assert.Equal(1, batches.DataRowCount);
            Assert.Equal("结账团体乙" + ticks, batches.GetDataRow(0)["团体名称"]);
            f.Close();
        }
    }
}
