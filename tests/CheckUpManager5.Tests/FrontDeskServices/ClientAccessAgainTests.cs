/*
 * Exercises the second registration form the way the front desk uses it: the test sets controls,
 * calls private handlers directly, and then checks the resulting database rows and message texts.
 * Helpers open the form, press buttons on its button panels and fill in a client. Other helpers
 * build handlers that are registered with MessageBoxes.On and run against the meal, group, history
 * and extended-information dialogs. Further helpers seed bookings, namesakes and meal combos with
 * plain SQL. The tests that change a printer name in the XML config restore the previous value in
 * a finally block.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;
using static CheckUpManager5.Tests.Registration.ClientAccessTests;

namespace CheckUpManager5.Tests.FrontDeskServices
{
    /// <summary>The second registration screen as the workstation opens it (新登记, a booking of today, 修改客户信息).</summary>
    public class ClientAccessAgainTests
    {
        static readonly QueryBF q = new QueryBF();

        /// <summary>What the workstation does for 新登记.</summary>
        internal static ClientAccessAgain Open()
        {
            // The form must report IsCoverData for 登记 before it is shown; if it does not, the
            // assertion stops the test here.
            ClientAccessAgain form = ClientAccessAgain.Init_ClientAccessAgain(Desk.Worker());
            Assert.True(form.IsCoverData("登记"));
            form.Show();
            // Pending window messages are processed so that the form's loading has run before
            // callers touch its controls.
            Application.DoEvents();
            return form;
        }

        /// <summary>A button of the screen's bottom panel pressed.</summary>
        internal static void Press(ClientAccessAgain form, string caption)
        {
            // Buttons without a named panel are looked up on winUIBtnPanel.
            Press(form, "winUIBtnPanel", caption);
        }

        internal static void Press(Form form, string panelName, string caption)
        {
            WindowsUIButtonPanel panel = Get<WindowsUIButtonPanel>(form, panelName);
            // The panel's click handler is called directly with event args built from the button
            // whose caption matches, in place of a real click.
            Call(form, panelName + "_ButtonClick", panel, new ButtonEventArgs(panel.Buttons[caption]));
        }

        /// <summary>The meal of that name double-clicked in the meal dialog.</summary>
        internal static Action<ClientAccess_SelectMeal> PickMeal(string name)
        {
            // The returned action is meant for On, so it runs against the meal dialog once that
            // dialog is open.
            return d =>
            {
                TreeList tree = Get<TreeList>(d, "treeMealGroup");
                // The meal node is found by name, and the double-click handler then takes whatever
                // node is focused.
                tree.FocusedNode = Find(tree.Nodes, name);
                Call(d, "treeMealGroup_DoubleClick");
            };
        }

        /// <summary>A new client's name, sex, birthday and mobile.</summary>
        internal static void FillClient(ClientAccessAgain form, string name, string mobile)
        {
            Get<TextEdit>(form, "txtUserName_All").Text = name;
            Get<LookUpEdit>(form, "lookUp_Sex").EditValue = 1;
            Get<DateEdit>(form, "txtBirthday").DateTime = new DateTime(1985, 6, 1);
            // The mobile together with the name is what btnMobile_Leave later uses to find a known
            // client, so tests pick distinct mobiles.
            Get<ButtonEdit>(form, "btnMobile").Text = mobile;
        }

        /// <summary>A new client's booking of 入职体检套餐 arranged for today; its barcode.</summary>
        internal static string Booking(string name)
        {
            // Builds a client with a ready booking by SQL alone: client, client info, a today
            // arrange, a registration and its meal combos.
            int cid = q.GetInt("select seq_kh_client.nextval from dual");
            q.execSql("insert into kh_client (cid, ccode, name, sex_id, birthday, client_class_id, create_by, create_time) values (?, ?, ?, 1, ?, 1, 1, sysdate)",
                cid, "B" + cid, name, new DateTime(1979, 4, 2));
            // The three lookup tables are cross-joined under min(), which yields one row holding
            // the lowest id of each, so the info row points at existing marriage, nation and
            // country types.
            q.execSql("insert into kh_client_info (cid, group_id, marriage_type_id, nation_type_id, country_type_id) select ?, 7303, min(m.marriage_type_id), min(n.nation_type_id), min(c.country_type_id)"
                + " from kh_marriage_type m, kh_nation_type n, kh_country_type c", cid);
            int arrange = q.GetInt("select seq_tj_arrange.nextval from dual");
            // The arrange starts and ends at sysdate, which places the booking on today's list.
            q.execSql("insert into tj_arrange (arrange_id, state_time, end_time) values (?, sysdate, sysdate)", arrange);
            int regId = q.GetInt("select seq_tj_regist.nextval from dual");
            // The booking is left at check state 22; the registration test below expects state 23
            // on the same reg_id after 保存登记.
            q.execSql("insert into tj_regist (reg_id, cid, barcode, reg_group_code, trade_type_id, check_state_id, arrange_id, create_by, create_time) values (?, ?, ?, 7303, 1, 22, ?, 1, sysdate)",
                regId, cid, "Y" + regId, arrange);
            // One tj_person_meal row is copied for each combo of meal 1, with discount 1; the
            // tests expect 3 such rows.
            q.execSql("insert into tj_person_meal (person_meal_id, reg_id, meal_id, meal_name, com_id, com_name, price, pay_price, discount)"
                + " select seq_tj_person_meal.nextval, ?, 1, '入职体检套餐', c.com_id, c.com_name, mc.price, mc.pay_price, 1 from tc_meal_com mc join tc_com c on c.com_id = mc.com_id where mc.meal_id = 1", regId);
            // The barcode is "Y" followed by the reg_id, matching the value written above; for
            // example, reg_id 501 gives Y501.
            return "Y" + regId;
        }

        [Fact]
        public void RegisteringAPersonOpensHisAccountAndGivesABarcodeWithTheMealsCombosAndItems()
        {
            // Yes answers every message box, and the On handler picks the meal when its dialog
            // opens.
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes).On(PickMeal("入职体检套餐")))
            {
                ClientAccessAgain form = Open();
                FillClient(form, "赵再登", "13911110001");
                // Opening the meal dialog triggers PickMeal, which fills the meal field and the
                // combo grid asserted next.
                Call(form, "btnSelectMeal_ButtonClick", form, null);
                Assert.Equal("入职体检套餐", Get<ButtonEdit>(form, "btnSelectMeal").Text);
                Assert.Equal(3, Get<GridView>(form, "grvMeal_Select").DataRowCount);
                Press(form, "保存登记");

                string barcode = Get<TextEdit>(form, "txtBarCode").Text;
                Assert.NotEqual("", barcode);
                DataTable reg = q.GetTable("select r.reg_id, r.check_state_id, c.name, c.ccode from tj_regist r join kh_client c on c.cid = r.cid where r.barcode = ?", barcode);
                // The save moves the new registration to check state 23, the same state a saved
                // booking reaches.
                Assert.Equal(23, Convert.ToInt32(reg.Rows[0]["check_state_id"]));
                Assert.Equal("赵再登", reg.Rows[0]["name"].ToString());
                Assert.Equal(Get<TextEdit>(form, "txtUserCode").Text, reg.Rows[0]["ccode"].ToString());
                int regId = Convert.ToInt32(reg.Rows[0]["reg_id"]);
                Assert.Equal(3, q.GetInt("select count(*) from tj_person_meal where reg_id = ? and meal_id = 1", regId));
                // Seven check items for the three combos, and a single personal charge (pay type
                // 1, no group) of 60.00 covering those combos.
                Assert.Equal(7, q.GetInt("select count(*) from tj_check_item where reg_id = ?", regId));
                Assert.Equal("60.00", q.GetScalar("select should_pay from sf_check_pay where reg_id = ? and pay_type_id = 1 and group_id is null", regId));
                Assert.Equal(3, q.GetInt("select count(*) from sf_check_pay_com c join sf_check_pay p on p.check_pay_id = c.check_pay_id where p.reg_id = ?", regId));
                // After a successful save the 保存登记 button is hidden.
                Assert.False(Get<WindowsUIButtonPanel>(form, "winUIBtnPanel").Buttons["保存登记"].Properties.Visible);
                form.Close();
            }
        }

        [Fact]
        public void ASaveWithoutANameStopsAtTheMessageWithNothingSaved()
        {
            // The count is taken before the attempt, so the comparison below shows that no
            // registration row was added.
            int regs = q.GetInt("select count(*) from tj_regist");
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes).On(PickMeal("入职体检套餐")))
            {
                ClientAccessAgain form = Open();
                FillClient(form, "", "13911110010");
                Call(form, "btnSelectMeal_ButtonClick", form, null);
                Press(form, "保存登记");
                Assert.Contains("必填项必须输入！", boxes.All);
                // Besides the required-field message, no box may show exception text.
                Assert.DoesNotContain("Exception", boxes.All);
                Assert.Equal("", Get<TextEdit>(form, "txtBarCode").Text);
                Assert.Equal(regs, q.GetInt("select count(*) from tj_regist"));
                form.Close();
            }
        }

        [Fact]
        public void ATodaysBookingDoubleClickedOnTheWorkstationBecomesTheRegistration()
        {
            string barcode = Booking("钱预约");
            int regId = q.GetInt("select reg_id from tj_regist where barcode = ?", barcode);
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                ClientAccess_WorkStation station = ClientAccess_WorkStationTests.Open();
                // document2 of the workstation holds today's bookings; RefreshData makes it list
                // the booking seeded just above.
                UC_Today_Yuyue today = (UC_Today_Yuyue)station.document2.Control;
                today.RefreshData();
                ClientAccess_WorkStationTests.Focus(today, "grvBook", barcode);
                Call(today, "grvBook_DoubleClick");

                // After the double-click, Init_ClientAccessAgain returns a form that already shows
                // the booking's name, barcode and combos.
                ClientAccessAgain form = ClientAccessAgain.Init_ClientAccessAgain(Desk.Worker());
                Assert.Equal("钱预约", Get<TextEdit>(form, "txtUserName_All").Text);
                Assert.Equal(barcode, Get<TextEdit>(form, "txtBarCode").Text);
                Assert.Equal(3, Get<GridView>(form, "grvMeal_Select").DataRowCount);
                Press(form, "保存登记");

                // The booking keeps its barcode and reg_id, and its state goes from 22 to 23; no
                // new registration is made.
                Assert.Equal(barcode, Get<TextEdit>(form, "txtBarCode").Text);
                Assert.Equal(23, q.GetInt("select check_state_id from tj_regist where reg_id = ? and barcode = ?", regId, barcode));
                Assert.Equal(3, q.GetInt("select count(*) from tj_person_meal where reg_id = ?", regId));
                // The saved booking records a sub_count of 3 in booking_addandremoveitem, matching
                // its three combos.
                Assert.Equal(3, q.GetInt("select sub_count from booking_addandremoveitem where reg_id = ?", regId));
                Assert.Equal("60.00", q.GetScalar("select should_pay from sf_check_pay where reg_id = ? and group_id is null", regId));
                form.Close();
                station.Close();
            }
        }

        /// <summary>The group of that name double-clicked in the group dialog, once its loading is over.</summary>
        internal static Action<ClientAccess_SelectGroup> PickGroup(string name)
        {
            // BeginInvoke posts the pick to the dialog's message loop, so it runs after the dialog
            // has finished loading.
            return d => d.BeginInvoke((Action)(() =>
            {
                try
                {
                    TreeList tree = Get<TreeList>(d, "treeMealGroup");
                    // The group is found by its GROUP_NAME value, which FillGroupMember makes
                    // unique by putting the mobile in the name.
                    tree.FocusedNode = tree.FindNodeByFieldValue("GROUP_NAME", name);
                    Call(d, "treeMealGroup_DoubleClick");
                }
                finally
                {
                    // The dialog is closed even when the lookup throws, so a failed pick does not
                    // leave the modal dialog waiting.
                    d.Close();
                }
            }));
        }

        /// <summary>A new client with the meal, sent by the group picked in its dialog (a new group with one batch); the batch.</summary>
        static int FillGroupMember(ClientAccessAgain form, string name, string mobile)
        {
            // A new group with one batch is made, named after the mobile so that PickGroup can
            // find it.
            int group = Desk.Group("团员单位" + mobile);
            int batch = ClientAccess_WorkStationTests.Batch(group, "第一批");
            FillClient(form, name, mobile);
            // The meal is chosen before the group; both dialogs are answered by the handlers
            // passed to On.
            Call(form, "btnSelectMeal_ButtonClick", form, null);
            Call(form, "btnEditGroup_ButtonClick", form, null);
            // The picked group's id is held in btnEditGroup.Tag.
            Assert.Equal(group, Convert.ToInt32(Get<ButtonEdit>(form, "btnEditGroup").Tag));
            return batch;
        }

        [Fact]
        public void AGroupMemberIsRegisteredInTheBatchChosenAndTheGroupIsCharged()
        {
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes).On(PickMeal("入职体检套餐")).On(PickGroup("团员单位13911110003")))
            {
                ClientAccessAgain form = Open();
                int batch = FillGroupMember(form, "孙团员", "13911110003");
                // With a batch chosen, the save should bill the batch.
                Get<LookUpEdit>(form, "lueGrouPici").EditValue = batch;
                Press(form, "保存登记");

                string barcode = Get<TextEdit>(form, "txtBarCode").Text;
                DataTable reg = q.GetTable("select reg_id, reg_group_code, gr_batch_id from tj_regist where barcode = ?", barcode);
                Assert.Equal(batch, Convert.ToInt32(reg.Rows[0]["gr_batch_id"]));
                // Exactly one charge is made against the batch and group, and no personal charge
                // (group_id null) exists for the registration.
                Assert.Equal(1, q.GetInt("select count(*) from sf_check_pay where gr_batch_id = ? and group_id = ?", batch, reg.Rows[0]["reg_group_code"]));
                Assert.Equal(0, q.GetInt("select count(*) from sf_check_pay where reg_id = ? and group_id is null", reg.Rows[0]["reg_id"]));
                Assert.Equal(3, q.GetInt("select count(*) from tj_person_meal where reg_id = ?", reg.Rows[0]["reg_id"]));
                form.Close();
            }
        }

        [Fact]
        public void AGroupMemberWithoutABatchIsRegisteredOnHisOwnUnderTheGroupOnlyWhenTheDeskSaysSo()
        {
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes).On(PickMeal("入职体检套餐")).On(PickGroup("团员单位13911110004")))
            {
                ClientAccessAgain form = Open();
                int batch = FillGroupMember(form, "周散客", "13911110004");
                // No batch was chosen, so the save asks about it, and answering Yes stops it
                // before a barcode is given.
                Press(form, "保存登记");
                Assert.Contains("您没选择批次", boxes.All);
                Assert.Equal("", Get<TextEdit>(form, "txtBarCode").Text);
                form.Close();
            }
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.No).On(PickMeal("入职体检套餐")).On(PickGroup("团员单位13911110005")))
            {
                ClientAccessAgain form = Open();
                int batch = FillGroupMember(form, "吴散客", "13911110005");
                // Answering No lets the save go on without a batch.
                Press(form, "保存登记");
                // nvl turns a missing batch into 0, so the Convert below does not fail on DBNull.
                DataTable reg = q.GetTable("select r.reg_group_code, nvl(r.gr_batch_id, 0) gr_batch_id, i.group_id from tj_regist r join kh_client_info i on i.cid = r.cid where r.barcode = ?",
                    Get<TextEdit>(form, "txtBarCode").Text);
                // The registration's group code equals the client's info group and the batch's
                // group, while gr_batch_id stays empty.
                Assert.Equal(reg.Rows[0]["group_id"].ToString(), reg.Rows[0]["reg_group_code"].ToString());
                Assert.Equal(q.GetInt("select group_id from tt_gr_batch where gr_batch_id = ?", batch), Convert.ToInt32(reg.Rows[0]["reg_group_code"]));
                Assert.Equal(0, Convert.ToInt32(reg.Rows[0]["gr_batch_id"]));
                form.Close();
            }
        }

        [Fact]
        public void AKnownClientFoundAgainByNameAndMobileShowsHisParticulars()
        {
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                ClientAccessAgain first = Open();
                FillClient(first, "冯再来", "13911110008");
                Get<ButtonEdit>(first, "btnPhone").Text = "0431-88886666";
                Get<TextEdit>(first, "txtAddress_All").Text = "长春市南关区";
                Get<TextEdit>(first, "txtPassport").Text = "E1234567";
                // 保存基本信息 on the second panel stores the client with phone, address and passport
                // but makes no registration.
                Press(first, "winUIBtnPan_SaveExtendInfo", "保存基本信息");
                string ccode = Get<TextEdit>(first, "txtUserCode").Text;
                first.Close();

                ClientAccessAgain form = Open();
                Get<TextEdit>(form, "txtUserName_All").Text = "冯再来";
                Get<ButtonEdit>(form, "btnMobile").Text = "13911110008";
                // Leaving the mobile field looks the client up by the name and mobile just typed,
                // and fills the rest of the form.
                Call(form, "btnMobile_Leave", form, EventArgs.Empty);
                Assert.Equal(ccode, Get<TextEdit>(form, "txtUserCode").Text);
                Assert.Equal("0431-88886666", Get<ButtonEdit>(form, "btnPhone").Text);
                Assert.Equal("长春市南关区", Get<TextEdit>(form, "txtAddress_All").Text);
                Assert.Equal("E1234567", Get<TextEdit>(form, "txtPassport").Text);
                // "does not belong" is the text ADO.NET uses when a DataRow is read by a column
                // its table lacks, so the lookup must not show it.
                Assert.DoesNotContain("does not belong", boxes.All);
                form.Close();
            }
        }

        /// <summary>A client of that name, mobile and ID card (null: none); his cid (his archive number is "PK" and the cid).</summary>
        static int Namesake(string name, string mobile, string card)
        {
            int cid = q.GetInt("select seq_kh_client.nextval from dual");
            // The archive number is "PK" followed by the cid; for example, cid 88 gives PK88.
            q.execSql("insert into kh_client (cid, ccode, name, sex_id, birthday, mobile_code, client_class_id, create_by, create_time) values (?, ?, ?, 1, ?, ?, 1, 1, sysdate)",
                cid, "PK" + cid, name, new DateTime(1980, 1, 1), mobile);
            // A null card stores no ID card for the client.
            q.execSql("insert into kh_client_info (cid, identity_card, group_id) values (?, ?, 7303)", cid, card);
            return cid;
        }

        [Fact]
        public void AClientPickedAmongNamesakesShowsHisOwnIdCard()
        {
            int older = Namesake("郑同名", "13911110011", null);
            // The second namesake shares the name and mobile but has an ID card.
            Namesake("郑同名", "13911110011", "220102198001010011");
            ClientAccessAgain form = Open();
            Get<TextEdit>(form, "txtUserName_All").Text = "郑同名";
            Get<ButtonEdit>(form, "btnMobile").Text = "13911110011";
            // The leave handler runs inside Pick, which chooses the older client by his archive
            // number when the namesakes are offered.
            QueueAndMaterials.MaterialsTests.Pick("PK" + older, () => Call(form, "btnMobile_Leave", form, EventArgs.Empty));
            Assert.Equal("PK" + older, Get<TextEdit>(form, "txtUserCode").Text);
            // The card field stays empty because the chosen client has none; the other namesake's
            // card must not show.
            Assert.Equal("", Get<TextEdit>(form, "txtCardId_All").Text);
            form.Close();
        }

        /// <summary>The meal's combos (or only the first) put on the registration under meal 1.</summary>
        static void Meal(int regId, bool all)
        {
            // The second parameter selects the combos: all passes 1, so every combo of meal 1 is
            // copied; otherwise 0 keeps only the combo with place 1, one row in the test below.
            q.execSql("insert into tj_person_meal (person_meal_id, reg_id, meal_id, meal_name, com_id, com_name, price, pay_price, discount)"
                + " select seq_tj_person_meal.nextval, ?, 1, '入职体检套餐', c.com_id, c.com_name, mc.price, mc.pay_price, 1 from tc_meal_com mc join tc_com c on c.com_id = mc.com_id"
                + " where mc.meal_id = 1 and (? = 1 or mc.place = 1)", regId, all ? 1 : 0);
        }

        [Fact]
        public void AClientRegisteredAgainFromTodaysListTakesTheCombosOfTheEarlierVisitChosen()
        {
            // The first visit gets all three combos. The later visit reuses its cid with barcode
            // "J" plus reg_id and state 23, and gets only one combo.
            string barcode = Desk.Register("王既往");
            int first = Desk.RegId(barcode);
            Meal(first, true);
            int later = q.GetInt("select seq_tj_regist.nextval from dual");
            q.execSql("insert into tj_regist (reg_id, cid, barcode, reg_group_code, check_state_id, create_by, create_time) select ?, cid, ?, 7303, 23, 1, sysdate from tj_regist where reg_id = ?",
                later, "J" + later, first);
            Meal(later, false);
            // The history dialog handler focuses the later visit by its 体检号 and double-clicks it,
            // once the dialog has loaded.
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes).On<ClientAccess_SelectHistroyMeal>(d => d.BeginInvoke((Action)(() =>
            {
                GridView visits = Get<GridView>(d, "grvHistroyMeal");
                visits.FocusedRowHandle = RowOf(visits, "体检号", "J" + later);
                Call(d, "grvHistroyMeal_DoubleClick");
            }))))
            {
                ClientAccess_WorkStation station = ClientAccess_WorkStationTests.Open();
                UC_Today_Reg today = ClientAccess_WorkStationTests.Today(station);
                ClientAccess_WorkStationTests.Focus(today, "grvReg", barcode);
                // The today list's context menu entry starts a new registration for the focused
                // client.
                Call(today, "此客户新登记ToolStripMenuItem_Click");

                ClientAccessAgain form = ClientAccessAgain.Init_ClientAccessAgain(Desk.Worker());
                Assert.Equal("王既往", Get<TextEdit>(form, "txtUserName_All").Text);
                Call(form, "btnSelectHistroyMeal_ButtonClick", form, null);
                Assert.Equal("入职体检套餐", Get<ButtonEdit>(form, "btnSelectMeal").Text);
                // One combo in the grid shows that the later visit's combos were taken, not the
                // first visit's three.
                Assert.Equal(1, Get<GridView>(form, "grvMeal_Select").DataRowCount);
                form.Close();
                station.Close();
            }
        }

        [Fact]
        public void ASavedClientsExtendedInformationTakesAContactAndRefusesAnEmptyOne()
        {
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK).On<ClientAccess_ExtendInfo>(d => d.BeginInvoke((Action)(() =>
            {
                try
                {
                    // A contact of type 3 is started, and the first save is made with its body
                    // empty.
                    Call(d, "barTouchType_Add_ItemClick", d, null);
                    Get<LookUpEdit>(d, "lookUp_TouchType").EditValue = 3;
                    Get<LookUpEdit>(d, "lookUp_UseState_Touch").EditValue = 1;
                    // This save should fail with the required-field message.
                    Call(d, "btnSaveAndContinue_TouchMode_Click");
                    Get<TextEdit>(d, "txtTouchBody").Text = "lin@example.cn";
                    // The second save, with the body filled, should succeed.
                    Call(d, "btnSaveAndContinue_TouchMode_Click");
                }
                finally
                {
                    d.Close();
                }
            }))))
            {
                ClientAccessAgain form = Open();
                FillClient(form, "林扩展", "13911110006");
                // The client must be saved first: txtUserCode.Tag then holds his cid, which the
                // extended-information dialog and the count below use.
                Press(form, "winUIBtnPan_SaveExtendInfo", "保存基本信息");
                Press(form, "winUIBtnPan_SaveExtendInfo", "设置扩展信息");
                Assert.Contains("请确认必填项是否为空！", boxes.All);
                Assert.Contains("联系方式保存成功！", boxes.All);
                Assert.Equal(1, q.GetInt("select count(*) from kh_client_contact where cid = ? and contact_type_id = 3 and content = 'lin@example.cn'",
                    Convert.ToInt32(Get<TextEdit>(form, "txtUserCode").Tag)));
                form.Close();
            }
        }

        /// <summary>
        /// A saved client's e-mail opened with 修改 in his extended information and changed, his
        /// mobile (shown by default) focused before 保存: the e-mail takes the change and stays not
        /// default, the mobile keeps its own.
        /// </summary>
        [Fact]
        public void AContactOpenedForEditingIsTheOneSavedWhenAnotherRowIsFocused()
        {
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK).On<ClientAccess_ExtendInfo>(d => d.BeginInvoke((Action)(() =>
            {
                try
                {
                    ContactChangedWithAnotherFocused(d, "han@example.cn", "han2@example.cn", "13911110008");
                }
                finally
                {
                    d.Close();
                }
            }))))
            {
                ClientAccessAgain form = Open();
                FillClient(form, "韩扩展", "13911110008");
                Press(form, "winUIBtnPan_SaveExtendInfo", "保存基本信息");
                int cid = Convert.ToInt32(Get<TextEdit>(form, "txtUserCode").Tag);
                string err = "";
                // The e-mail contact is inserted directly next to the mobile contact, which the
                // test expects to be the default one.
                new Kh_client_contactBF().Insert(new CheckUpBE.Kh_client_contactBE { Cid = cid, Contact_type_id = 3, Content = "han@example.cn" }, ref err, 1);
                Press(form, "winUIBtnPan_SaveExtendInfo", "设置扩展信息");
                Assert.Contains("联系方式修改成功！", boxes.All);
                // Rows are ordered by client_contact_id. The mobile keeps content and default flag
                // 1, and the e-mail changed by the dialog follows with flag 0.
                Assert.Equal("13911110008:1,han2@example.cn:0", q.GetScalar("select group_concat(content || ':' || is_defalt_show order by client_contact_id) from kh_client_contact where cid = ?", cid));
                form.Close();
            }
        }

        /// <summary>
        /// A saved client's first member card opened by double-click in his extended information
        /// and given a free card's number, his second card focused before 保存: the first takes the
        /// new card, the second keeps its own.
        /// </summary>
        [Fact]
        public void ACardOpenedForEditingIsTheOneSavedWhenAnotherRowIsFocused()
        {
            // Three free cards are made: two are linked to the client below, and the third
            // supplies the new number.
            string[] cards = new string[3];
            for (int i = 0; i < 3; i++)
            {
                cards[i] = "KH" + q.GetInt("select seq_ka_card_type_detail.nextval from dual");
                // The number in the card code and the row id come from separate nextval calls.
                q.execSql("insert into ka_card_type_detail (card_type_detail_id, card_code, card_state, card_money, now_money) values (seq_ka_card_type_detail.nextval, ?, 1, 0, 0)", cards[i]);
            }
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK).On<ClientAccess_ExtendInfo>(d => d.BeginInvoke((Action)(() =>
            {
                try
                {
                    GridView links = Get<GridView>(d, "grv_KaInfo");
                    // The first linked card is opened by double-click; its number is changed to
                    // the free card, and then the second card is focused before the save.
                    links.FocusedRowHandle = RowOf(links, "CARD_CODE", cards[0]);
                    Call(d, "grv_KaInfo_DoubleClick", d, null);
                    Get<TextEdit>(d, "txtSetKaCode").Text = cards[2];
                    links.FocusedRowHandle = RowOf(links, "CARD_CODE", cards[1]);
                    Call(d, "btn_ka_save_ok_Click");
                }
                finally
                {
                    d.Close();
                }
            }))))
            {
                ClientAccessAgain form = Open();
                FillClient(form, "韩会员", "13911110009");
                Press(form, "winUIBtnPan_SaveExtendInfo", "保存基本信息");
                int cid = Convert.ToInt32(Get<TextEdit>(form, "txtUserCode").Tag);
                string err = "";
                // Only the first two cards are linked to the client; the third stays free.
                foreach (string card in new[] { cards[0], cards[1] })
                {
                    new Ka_client_accountBF().Insert(new CheckUpBE.Ka_client_accountBE { Cid = cid, Acount_id = q.GetInt("select card_type_detail_id from ka_card_type_detail where card_code = ?", card) }, ref err, 1);
                }
                Press(form, "winUIBtnPan_SaveExtendInfo", "设置扩展信息");
                // In account id order, the first link now points at the free card and the second
                // is unchanged.
                Assert.Equal(cards[2] + "," + cards[1], q.GetScalar("select group_concat(d.card_code order by a.client_account_id) from ka_client_account a join ka_card_type_detail d on d.card_type_detail_id = a.acount_id where a.cid = ?", cid));
                form.Close();
            }
        }

        [Fact]
        public void AClientsParticularsChangedFromTodaysListAreSavedAndListed()
        {
            string barcode = Desk.Register("马修改");
            // The registered client gets a client info row with group 7303.
            q.execSql("insert into kh_client_info (cid, group_id) select cid, 7303 from tj_regist where barcode = ?", barcode);
            // The edit form opened from the menu changes name and mobile and saves the basic
            // information; the finally block closes it even on failure.
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK).On<ClientAccessAgain>(d => d.BeginInvoke((Action)(() =>
            {
                try
                {
                    Get<TextEdit>(d, "txtUserName_All").Text = "马改名";
                    Get<ButtonEdit>(d, "btnMobile").Text = "13911110007";
                    Press(d, "winUIBtnPan_SaveExtendInfo", "保存基本信息");
                }
                finally
                {
                    d.Close();
                }
            }))))
            {
                ClientAccess_WorkStation station = ClientAccess_WorkStationTests.Open();
                UC_Today_Reg today = ClientAccess_WorkStationTests.Today(station);
                GridView list = ClientAccess_WorkStationTests.Focus(today, "grvReg", barcode);
                Call(today, "修改客户基本信息ToolStripMenuItem_Click");
                Assert.Contains("客户信息保存成功", boxes.All);
                Assert.Equal("马改名", q.GetScalar("select c.name from kh_client c join tj_regist r on r.cid = c.cid where r.barcode = ?", barcode));
                // Besides the stored name, the focused row of today's list must show the new name
                // and mobile.
                Assert.Equal("马改名", list.GetFocusedRowCellValue("姓名").ToString());
                Assert.Equal("13911110007", list.GetFocusedRowCellValue("手机").ToString());
                station.Close();
            }
        }

        /// <summary>The address label (template 150) of the registration just saved, previewed.</summary>
        [Fact]
        public void TheAddressLabelOfTheSavedRegistrationIsPreviewed()
        {
            XmlControl config = new XmlControl();
            // The current address-label printer is kept so that the finally block can put it back.
            string printer = config.GetNodeValue("Config/PrinterSetting/printAddressLabelName");
            config.SetNodeValue("Config/PrinterSetting/printAddressLabelName", "地址标签打印机");
            try
            {
                using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes).On(PickMeal("入职体检套餐")))
                {
                    ClientAccessAgain form = Open();
                    FillClient(form, "孙地址", "13911110009");
                    Call(form, "btnSelectMeal_ButtonClick", form, null);
                    Press(form, "保存登记");
                    WindowsUIButtonPanel panel = Get<WindowsUIButtonPanel>(form, "winUIBtnPanel");
                    // 预览 is a check button, so its checked handler is called to switch the panel
                    // into preview.
                    Call(form, "winUIBtnPanel_ButtonChecked", panel, new ButtonEventArgs(panel.Buttons["预览"]));
                    Press(form, "预览地址标签");
                    // Only the latest box is checked: after the switch, the label is previewed and
                    // that preview box starts with 预览 and a newline.
                    Assert.StartsWith("预览\n", boxes.Texts[boxes.Texts.Count - 1]);
                    form.Close();
                }
            }
            finally
            {
                config.SetNodeValue("Config/PrinterSetting/printAddressLabelName", printer);
            }
        }

        /// <summary>
        /// The guide sheet of the registration just saved, printed while its template (25) is
        /// missing: the load error is shown, and the sheet is neither sent to the printer after it
        /// nor recorded as printed.
        /// </summary>
        [Fact]
        public void AGuideSheetWhoseTemplateIsMissingIsNeitherPrintedNorRecorded()
        {
            XmlControl config = new XmlControl();
            string printer = config.GetNodeValue("Config/PrinterSetting/zydPrinterName");
            // The current guide-sheet printer is kept and a name is set, so that printing reaches
            // the template load.
            config.SetNodeValue("Config/PrinterSetting/zydPrinterName", "指引单打印机");
            try
            {
                using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes).On(PickMeal("入职体检套餐")))
                {
                    ClientAccessAgain form = Open();
                    FillClient(form, "秦缺模板", "13911110012");
                    Call(form, "btnSelectMeal_ButtonClick", form, null);
                    Press(form, "保存登记");
                    // The guide sheet is printed while WithoutGuideSheetTemplate runs, so its
                    // template cannot be loaded.
                    WithoutGuideSheetTemplate(() => Press(form, "打印指引单"));
                    Assert.Contains("请检查打印机 |", boxes.All);
                    // The load error is shown, but the printer-settings message that would follow
                    // a send to the printer is not.
                    Assert.DoesNotContain("请检查打印机设置", boxes.All);
                    // No tj_reg_time row with state 57 is written for this registration.
                    Assert.Equal(0, q.GetInt("select count(*) from tj_reg_time where reg_id = ? and check_state_id = 57", Desk.RegId(Get<TextEdit>(form, "txtBarCode").Text)));
                    form.Close();
                }
            }
            finally
            {
                config.SetNodeValue("Config/PrinterSetting/zydPrinterName", printer);
            }
        }

        internal static int RowOf(GridView view, string column, string value)
        {
            // The data rows are scanned by row handles 0 to DataRowCount - 1, comparing each
            // cell's text with the value.
            for (int i = 0; i < view.DataRowCount; i++)
            {
                if (view.GetRowCellValue(i, column).ToString() == value) return i;
            }
            // A missing value fails the test at once instead of focusing a wrong row.
            throw new InvalidOperationException(value + " is not listed");
        }

        /// <summary>
        /// On a screen's contacts (联系方式), the row showing opened is opened with 修改 and changed
        /// to text, then the row showing focused is focused before 保存并继续.
        /// </summary>
        internal static void ContactChangedWithAnotherFocused(Form form, string opened, string text, string focused)
        {
            GridView contacts = Get<GridView>(form, "grv_TouchMode");
            contacts.FocusedRowHandle = RowOf(contacts, "CONTENT", opened);
            // 修改 opens the focused row, so the focus must be set before it.
            Call(form, "barTouchType_Modify_ItemClick", form, null);
            Get<TextEdit>(form, "txtTouchBody").Text = text;
            // Moving the focus after the edit has begun is the case under test: the save must
            // write to the row that was opened.
            contacts.FocusedRowHandle = RowOf(contacts, "CONTENT", focused);
            Call(form, "btnSaveAndContinue_TouchMode_Click");
        }
    }
}
