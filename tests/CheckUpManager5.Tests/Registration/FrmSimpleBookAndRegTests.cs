using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CheckUpBF;
using Xunit;
using static CheckUpManager5.Tests.Registration.ClientAccessTests;

namespace CheckUpManager5.Tests.Registration
{
    /// <summary>
    /// The simple booking and registration window, as the main window opens it when the setting
    /// Config/Form/lwdj is 1 (item 47).
    /// </summary>
    public class FrmSimpleBookAndRegTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>The meal picker as the clerk answers it: the meal of the seed, confirmed.</summary>
        internal static void PickMeal(FrmCZMeal f)
        {
            f.lwDevTree1.LWStrIds = "1";
            f.lwDevTree1.Confirm();
        }

        internal static FrmSimpleBookAndReg Fill(string name)
        {
            FrmSimpleBookAndReg form = new FrmSimpleBookAndReg(Worker());
            form.Show();
            Application.DoEvents();
            Get<DevExpress.XtraEditors.TextEdit>(form, "txtUserName_All").Text = name;
            Get<DevExpress.XtraEditors.LookUpEdit>(form, "lookUp_Sex").EditValue = 2;
            Get<DevExpress.XtraEditors.DateEdit>(form, "txtBirthday").DateTime = new DateTime(1985, 3, 4);
            Call(form, "btnEditMeal_ButtonClick", form, null);
            return form;
        }

        /// <summary>The client registered, then found again by his barcode among the registrations; his barcode.</summary>
        internal static string RegisterAndFindAgain(FrmSimpleBookAndReg form)
        {
            Call(form, "simpleButton3_Click");
            string barcode = Get<DevExpress.XtraEditors.TextEdit>(form, "txtBarCode").Text;
            FindAgain(form, "radRegister", barcode);
            return barcode;
        }

        /// <summary>The barcode found in the list of that radio button (bookings or registrations) and opened.</summary>
        static void FindAgain(FrmSimpleBookAndReg form, string list, string barcode)
        {
            Get<RadioButton>(form, list).Checked = true;
            Get<DevExpress.XtraEditors.TextEdit>(form, "txtBarCode_Q").Text = barcode;
            Call(form, "txtBarCode_Q_KeyDown", form, new KeyEventArgs(Keys.Enter));
            Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grvQuery").FocusedRowHandle = 0;
            Call(form, "grvQuery_DoubleClick");
        }

        [Fact]
        public void ARegistrationKeepsTheClientTheMealsCombosAndTheBarcodeShown()
        {
            using (MessageBoxes boxes = new MessageBoxes().On<FrmCZMeal>(PickMeal))
            {
                FrmSimpleBookAndReg form = Fill("周简登");
                Assert.Equal("入职体检套餐", Get<DevExpress.XtraEditors.ButtonEdit>(form, "btnEditMeal").Text);
                Call(form, "simpleButton3_Click");

                string barcode = Get<DevExpress.XtraEditors.TextEdit>(form, "txtBarCode").Text;
                DataTable reg = q.GetTable("select r.reg_id, r.check_state_id from tj_regist r join kh_client c on c.cid = r.cid where c.name = '周简登' and r.barcode = ?", barcode);
                Assert.True(reg.Rows.Count == 1, boxes.All);
                Assert.Equal(23, Convert.ToInt32(reg.Rows[0]["check_state_id"]));
                Assert.Equal(3, q.GetInt("select count(*) from tj_person_meal where reg_id = ?", reg.Rows[0]["reg_id"]));
                Assert.Equal(7, q.GetInt("select count(*) from tj_check_item where reg_id = ?", reg.Rows[0]["reg_id"]));
                Assert.Equal("1985-03-04", q.GetScalar("select to_char(c.birthday, 'yyyy-mm-dd') from kh_client c join tj_regist r on r.cid = c.cid where r.barcode = ?", barcode));
                Assert.Equal("60.00", q.GetScalar("select should_pay from sf_check_pay where reg_id = ? and pay_type_id = 1", reg.Rows[0]["reg_id"]));
                form.Close();
            }
        }

        [Fact]
        public void TheTubeLabelsOfARegistrationAreListedBeforeTheyPrint()
        {
            using (MessageBoxes boxes = new MessageBoxes().On<FrmCZMeal>(PickMeal))
            {
                FrmSimpleBookAndReg form = Fill("秦条码");
                Call(form, "simpleButton3_Click");
                Get<DevExpress.XtraEditors.ComboBoxEdit>(form, "com_Print_BarCode").Text = "条码打印机";
                Get<DevExpress.XtraEditors.CheckEdit>(form, "chePrvbarCode_Select").Checked = true;
                Call(form, "btnPrintBarCode_Select_Click");
                FrmShowBarcode labels = System.Linq.Enumerable.Last(System.Linq.Enumerable.OfType<FrmShowBarcode>(Application.OpenForms));
                Assert.Equal(1, Get<DevExpress.XtraGrid.Views.Grid.GridView>(labels, "grvBarcode").DataRowCount);
                labels.Close();
                form.Close();
            }
        }

        /// <summary>
        /// A combo of 20 picked from the others after the meal's three (60): it joins the chosen
        /// list as a row of its own, and the client is registered with the four combos, charged 80.
        /// </summary>
        [Fact]
        public void AComboPickedBeforeTheRegistrationJoinsTheMealsCombos()
        {
            int com = q.GetInt("select seq_tc_com.nextval from dual");
            q.execSql("insert into tc_com (com_id, com_name, ksname_id, com_price, com_m_price) values (?, '简添组合', 1, 20, 20)", com);
            using (MessageBoxes boxes = new MessageBoxes().On<FrmCZMeal>(PickMeal))
            {
                FrmSimpleBookAndReg form = Fill("蒋简添");
                DevExpress.XtraGrid.Views.Grid.GridView others = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grvMeal_NoSelect");
                others.FocusedRowHandle = FrontDeskServices.ClientAccessAgainTests.RowOf(others, "COM_ID", com.ToString());
                Call(form, "grvMeal_NoSelect_DoubleClick");
                DevExpress.XtraGrid.Views.Grid.GridView chosen = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grvMeal");
                Assert.Equal("1,2,3," + com, string.Join(",", Enumerable.Range(0, chosen.DataRowCount).Select(i => chosen.GetRowCellValue(i, "COM_ID"))));
                Call(form, "simpleButton3_Click");

                int regId = q.GetRegIDByBarcode(Get<DevExpress.XtraEditors.TextEdit>(form, "txtBarCode").Text);
                Assert.Equal("1,2,3," + com, q.GetScalar("select group_concat(com_id order by com_id) from tj_person_meal where reg_id = ?", regId));
                Assert.Equal("80.00", q.GetScalar("select should_pay from sf_check_pay where reg_id = ? and pay_type_id = 1", regId));
                form.Close();
            }
        }

        /// <summary>
        /// A registration found again by its barcode and given a combo of 20 (not in the meal) on
        /// the screen's own 加减项: the combo is charged at its price, on the client's charge.
        /// </summary>
        [Fact]
        public void AComboAddedToARegistrationIsChargedAtItsPrice()
        {
            int com = q.GetInt("select seq_tc_com.nextval from dual");
            q.execSql("insert into tc_com (com_id, com_name, ksname_id, com_price, com_m_price) values (?, '简加组合', 1, 20, 20)", com);
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes).On<FrmCZMeal>(PickMeal))
            {
                FrmSimpleBookAndReg form = Fill("冯简加");
                string barcode = RegisterAndFindAgain(form);
                DevExpress.XtraGrid.Views.Grid.GridView others = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grvMeal_NoSelect");
                others.FocusedRowHandle = FrontDeskServices.ClientAccessAgainTests.RowOf(others, "COM_ID", com.ToString());
                Call(form, "grvMeal_NoSelect_DoubleClick");
                Call(form, "simpleButton3_Click");
                Assert.Contains("加减项保存成功！", boxes.All);

                int regId = q.GetRegIDByBarcode(barcode);
                Assert.Equal("20.00", q.GetScalar("select pay_price from tj_person_meal where reg_id = ? and com_id = ?", regId, com));
                Assert.Equal("80.00", q.GetScalar("select should_pay from sf_check_pay where reg_id = ? and pay_type_id = 1", regId));
                form.Close();
            }
        }

        /// <summary>
        /// A registration found again shows what its combos come to (60); its combo of 30 taken
        /// off on 加减项 leaves the list for the others, takes 30 off the screen's total and off
        /// the client's charge.
        /// </summary>
        [Fact]
        public void AComboTakenOffARegistrationLeavesTheListAndTheCharge()
        {
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes).On<FrmCZMeal>(PickMeal))
            {
                FrmSimpleBookAndReg form = Fill("韩简减");
                string barcode = RegisterAndFindAgain(form);
                DevExpress.XtraEditors.TextEdit total = Get<DevExpress.XtraEditors.TextEdit>(form, "txtSj_Money_Item");
                Assert.Equal(60m, decimal.Parse(total.Text));

                DevExpress.XtraGrid.Views.Grid.GridView taken = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grvMeal");
                taken.FocusedRowHandle = FrontDeskServices.ClientAccessAgainTests.RowOf(taken, "COM_ID", "3");
                string shown = boxes.All;
                Call(form, "grvMeal_DoubleClick");
                Assert.Equal(shown, boxes.All);
                Assert.Throws<InvalidOperationException>(() => FrontDeskServices.ClientAccessAgainTests.RowOf(taken, "COM_ID", "3"));
                FrontDeskServices.ClientAccessAgainTests.RowOf(Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grvMeal_NoSelect"), "COM_ID", "3");
                Assert.Equal(30m, decimal.Parse(total.Text));
                Call(form, "simpleButton3_Click");
                Assert.Contains("加减项保存成功！", boxes.All);

                int regId = q.GetRegIDByBarcode(barcode);
                Assert.Equal(2, q.GetInt("select count(*) from tj_person_meal where reg_id = ?", regId));
                Assert.Equal("30.00", q.GetScalar("select sum(should_pay) from sf_check_pay where reg_id = ?", regId));
                form.Close();
            }
        }

        /// <summary>
        /// A member of a group with a batch, registered on the screen and found again, his combo
        /// of 20 taken off on 加减项: the group's 退项 charge (kind 4) is that combo's 20, not the
        /// screen's new total of 40.
        /// </summary>
        [Fact]
        public void AComboTakenOffAGroupMembersRegistrationIsTheGroupsRefundOfItsCharge()
        {
            int group = FrontDeskServices.Desk.Group("简减单位");
            int batch = FrontDeskServices.ClientAccess_WorkStationTests.Batch(group, "第一批");
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes).On<FrmCZMeal>(PickMeal))
            {
                FrmSimpleBookAndReg form = Fill("褚团减");
                Get<MyControl.UserControl1>(form, "lueGroupName").EditValue = group;
                Get<DevExpress.XtraEditors.LookUpEdit>(form, "lueGrouPici").EditValue = batch;
                RegisterAndFindAgain(form);
                DevExpress.XtraGrid.Views.Grid.GridView taken = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grvMeal");
                taken.FocusedRowHandle = FrontDeskServices.ClientAccessAgainTests.RowOf(taken, "COM_ID", "2");
                Call(form, "grvMeal_DoubleClick");
                Assert.Equal(40m, decimal.Parse(Get<DevExpress.XtraEditors.TextEdit>(form, "txtSj_Money_Item").Text));
                Call(form, "simpleButton3_Click");
                Assert.Contains("加减项保存成功！", boxes.All);
                Assert.Equal("20.00", q.GetScalar("select should_pay from sf_check_pay where group_id = ? and gr_batch_id = ? and pay_type_id = 4", group, batch));
                form.Close();
            }
        }

        /// <summary>
        /// A registered client's second contact opened with 修改 on 扩展信息 and changed, his first
        /// (shown by default) focused before 保存: the second takes the change and stays not
        /// default, the first keeps its own.
        /// </summary>
        [Fact]
        public void AContactOpenedForEditingIsTheOneSavedWhenAnotherRowIsFocused()
        {
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes).On<FrmCZMeal>(PickMeal))
            {
                boxes.On<FrmSimpleExtenterInfo>(d => d.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        FrontDeskServices.ClientAccessAgainTests.ContactChangedWithAnotherFocused(d, "13800000002", "13900000002", "13800000001");
                    }
                    finally
                    {
                        d.Close();
                    }
                })));
                FrmSimpleBookAndReg form = Fill("韩简联");
                int cid = q.GetInt("select cid from tj_regist where barcode = ?", RegisterAndFindAgain(form));
                string err = "";
                new Kh_client_contactBF().Insert(new CheckUpBE.Kh_client_contactBE { Cid = cid, Contact_type_id = 1, Content = "13800000001", Is_defalt_show = 1 }, ref err, 1);
                new Kh_client_contactBF().Insert(new CheckUpBE.Kh_client_contactBE { Cid = cid, Contact_type_id = 2, Content = "13800000002" }, ref err, 1);
                Call(form, "simpleButton1_Click");
                Assert.Contains("联系方式修改成功！", boxes.All);
                Assert.Equal("13800000001:1,13900000002:0", q.GetScalar("select group_concat(content || ':' || is_defalt_show order by client_contact_id) from kh_client_contact where cid = ? and content like '13%'", cid));
                form.Close();
            }
        }

        [Fact]
        public void ABookingKeepsTheMealsCombosWithoutItemsToCheckYet()
        {
            using (MessageBoxes boxes = new MessageBoxes().On<FrmCZMeal>(PickMeal))
            {
                FrmSimpleBookAndReg form = Fill("吴简约");
                Call(form, "simpleButton2_Click");

                DataTable reg = q.GetTable("select r.reg_id, r.check_state_id from tj_regist r join kh_client c on c.cid = r.cid where c.name = '吴简约'");
                Assert.True(reg.Rows.Count == 1, boxes.All);
                Assert.Equal(22, Convert.ToInt32(reg.Rows[0]["check_state_id"]));
                Assert.Equal(3, q.GetInt("select count(*) from tj_person_meal where reg_id = ?", reg.Rows[0]["reg_id"]));
                form.Close();
            }
        }

        /// <summary>
        /// The screen filled for a new client with a meal of 一般检查 10 and 血常规 30 at its discount
        /// 0.9 (36), picked in the meal picker, and 内科检查 (20, not of the meal) picked after it
        /// when extra; the meal's id.
        /// </summary>
        static FrmSimpleBookAndReg FillDiscounted(MessageBoxes boxes, string name, bool extra)
        {
            DiscountedMeal(name + "套餐");
            int meal = new QueryBF().GetInt("select meal_id from tc_meal where meal_name = ?", name + "套餐");
            boxes.On<FrmCZMeal>(f =>
            {
                f.lwDevTree1.LWStrIds = meal.ToString();
                f.lwDevTree1.Confirm();
            });
            FrmSimpleBookAndReg form = Fill(name);
            if (extra)
            {
                Move(form, "grvMeal_NoSelect", 2);
            }
            return form;
        }

        /// <summary>The combo double-clicked in that list: taken off the chosen ones (grvMeal) or put on from the others (grvMeal_NoSelect).</summary>
        static void Move(FrmSimpleBookAndReg form, string list, int comId)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, list);
            view.FocusedRowHandle = FrontDeskServices.ClientAccessAgainTests.RowOf(view, "COM_ID", comId.ToString());
            Call(form, list + "_DoubleClick");
        }

        /// <summary>
        /// A booking of the meal at its discount charges its combos as a registration does (9 and
        /// 27); booked again with 内科检查 added, the booking keeps them and takes 内科检查 at 20.
        /// </summary>
        [Fact]
        public void ABookingAndItsChangeChargeTheMealsCombosAtTheMealsDiscount()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            {
                FrmSimpleBookAndReg form = FillDiscounted(boxes, "简约九折", false);
                Call(form, "simpleButton2_Click");
                int regId = q.GetRegIDByBarcode(Get<DevExpress.XtraEditors.TextEdit>(form, "txtBarCode").Text);
                Assert.Equal("1:9.00,3:27.00", Charged(regId));

                Move(form, "grvMeal_NoSelect", 2);
                Call(form, "simpleButton2_Click");
                Assert.Equal("1:9.00,2:20.00,3:27.00", Charged(regId));
                form.Close();
            }
        }

        /// <summary>
        /// 血常规 of the meal at its discount (27 of the 36 shown) given the item discount 0.5 takes
        /// 27 off and puts 13.5 on; given 1 again, the screen is back at 36.
        /// </summary>
        [Fact]
        public void AnItemDiscountChangedTakesOffWhatTheComboCameTo()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            {
                FrmSimpleBookAndReg form = FillDiscounted(boxes, "简约改折", false);
                DevExpress.XtraEditors.TextEdit total = Get<DevExpress.XtraEditors.TextEdit>(form, "txtSj_Money_Item");
                DevExpress.XtraGrid.Views.Grid.GridView taken = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grvMeal");
                taken.FocusedRowHandle = FrontDeskServices.ClientAccessAgainTests.RowOf(taken, "COM_ID", "3");
                foreach (decimal[] step in new[] { new[] { 0.5m, 22.5m }, new[] { 1m, 36m } })
                {
                    boxes.On<FrmModifyDiscount>(d =>
                    {
                        d.Controls.OfType<DevExpress.XtraEditors.SpinEdit>().Single().EditValue = step[0];
                        d.AcceptButton.PerformClick();
                    });
                    Call(form, "更改项目折扣ToolStripMenuItem_Click");
                    Assert.Equal(step[1], decimal.Parse(total.Text));
                }
                form.Close();
            }
        }

        /// <summary>
        /// A booking of 内科检查 alone (the meal's combos taken off, 20 on the screen) opened again
        /// from the list after another client's booking of the meal: booked again unchanged, it
        /// keeps 内科检查 alone; 内科检查 taken off and 血常规 put on, it holds 血常规 at the meal's 27 alone.
        /// </summary>
        [Fact]
        public void ABookingOpenedAgainAfterAnotherClientsHoldsWhatItIsChangedTo()
        {
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                FrmSimpleBookAndReg form = FillDiscounted(boxes, "简约先到", true);
                Move(form, "grvMeal", 1);
                Move(form, "grvMeal", 3);
                Assert.Equal(20m, decimal.Parse(Get<DevExpress.XtraEditors.TextEdit>(form, "txtSj_Money_Item").Text));
                Call(form, "simpleButton2_Click");
                string barcode = Get<DevExpress.XtraEditors.TextEdit>(form, "txtBarCode").Text;
                form.Close();
                form = FillDiscounted(boxes, "简约后到", false);
                Call(form, "simpleButton2_Click");

                FindAgain(form, "radBooking", barcode);
                Call(form, "simpleButton2_Click");
                Assert.Equal("2:20.00", Charged(q.GetRegIDByBarcode(barcode)));
                Move(form, "grvMeal", 2);
                Move(form, "grvMeal_NoSelect", 3);
                Call(form, "simpleButton2_Click");
                Assert.Equal("3:27.00", Charged(q.GetRegIDByBarcode(barcode)));
                form.Close();
            }
        }

        /// <summary>
        /// A registration and a booking opened again from their lists: 预约 stays off for both, so
        /// neither is booked over; 登记 (加减项, or the booking's registration) stays on.
        /// </summary>
        [Fact]
        public void ARegistrationOrABookingOpenedAgainIsNotBookedOver()
        {
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes).On<FrmCZMeal>(PickMeal))
            {
                FrmSimpleBookAndReg form = Fill("卫重登");
                RegisterAndFindAgain(form);
                Assert.False(Get<DevExpress.XtraEditors.SimpleButton>(form, "simpleButton2").Enabled);
                Assert.True(Get<DevExpress.XtraEditors.SimpleButton>(form, "simpleButton3").Enabled);
                form.Close();

                form = Fill("卫重约");
                Call(form, "simpleButton2_Click");
                FindAgain(form, "radBooking", Get<DevExpress.XtraEditors.TextEdit>(form, "txtBarCode").Text);
                Assert.False(Get<DevExpress.XtraEditors.SimpleButton>(form, "simpleButton2").Enabled);
                Assert.True(Get<DevExpress.XtraEditors.SimpleButton>(form, "simpleButton3").Enabled);
                form.Close();
            }
        }

        /// <summary>
        /// A client registered with the meal at its discount and 内科检查, alone or as a member of a
        /// group's batch, 血常规 taken off, put back and taken off again: the screen counts it at
        /// the meal's 27 each time (29, 56, 29); 一般检查 is charged 9 and keeps the meal, 内科检查
        /// 20, and the client's or the group's charge is the screen's 29.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ARegistrationChargesTheMealsCombosAtTheMealsDiscount(bool member)
        {
            string name = member ? "简登团九折" : "简登九折";
            int group = member ? FrontDeskServices.Desk.Group(name + "单位") : 0;
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                FrmSimpleBookAndReg form = FillDiscounted(boxes, name, true);
                if (member)
                {
                    Get<MyControl.UserControl1>(form, "lueGroupName").EditValue = group;
                    Get<DevExpress.XtraEditors.LookUpEdit>(form, "lueGrouPici").EditValue = FrontDeskServices.ClientAccess_WorkStationTests.Batch(group, "第一批");
                }
                DevExpress.XtraEditors.TextEdit total = Get<DevExpress.XtraEditors.TextEdit>(form, "txtSj_Money_Item");
                Move(form, "grvMeal", 3);
                Assert.Equal(29m, decimal.Parse(total.Text));
                Move(form, "grvMeal_NoSelect", 3);
                Assert.Equal(56m, decimal.Parse(total.Text));
                Move(form, "grvMeal", 3);
                Assert.Equal(29m, decimal.Parse(total.Text));
                Call(form, "simpleButton3_Click");

                int regId = q.GetRegIDByBarcode(Get<DevExpress.XtraEditors.TextEdit>(form, "txtBarCode").Text);
                Assert.Equal("1:9.00,2:20.00", Charged(regId));
                Assert.Equal(2, q.GetInt("select count(*) from tj_person_meal p join tc_meal m on m.meal_id = p.meal_id where p.reg_id = ? and m.meal_name = ?", regId, name + "套餐"));
                Assert.Equal("29.00", q.GetScalar("select sum(should_pay) from sf_check_pay where reg_id = ? or group_id = ?", regId, group));
                form.Close();
            }
        }

        /// <summary>A registration's schedule set, then opened again and moved: the same schedule takes the new day.</summary>
        [Fact]
        public void AScheduleOpenedAgainIsChangedNotAddedAgain()
        {
            int days = 2;
            using (MessageBoxes boxes = new MessageBoxes().On<FrmCZMeal>(PickMeal).On<FrmSimplePJ>(pj =>
            {
                Get<DevExpress.XtraEditors.DateEdit>(pj, "dateSetPJ_Start").DateTime = DateTime.Today.AddDays(days);
                Get<DevExpress.XtraEditors.DateEdit>(pj, "dateSetPJ_End").DateTime = DateTime.Today.AddDays(days);
                using (new MessageBoxes()) Call(pj, "btnSetPJ_Click");
                pj.Close();
            }))
            {
                FrmSimpleBookAndReg form = Fill("孙排检");
                Call(form, "simpleButton3_Click");
                int regId = q.GetRegIDByBarcode(Get<DevExpress.XtraEditors.TextEdit>(form, "txtBarCode").Text);
                Call(form, "btnSetPJ_Click");
                int arrangeId = q.GetInt("select arrange_id from tj_regist where reg_id = ?", regId);
                days = 4;
                Call(form, "btnSetPJ_Click");
                Assert.Equal(arrangeId, q.GetInt("select arrange_id from tj_regist where reg_id = ?", regId));
                Assert.Equal(DateTime.Today.AddDays(4).ToString("yyyy-MM-dd"), q.GetScalar("select to_char(state_time, 'yyyy-mm-dd') from tj_arrange where arrange_id = ?", arrangeId));
                form.Close();
            }
        }

        /// <summary>Nothing is registered without a meal; 新登记 then clears the screen for the next client.</summary>
        [Fact]
        public void NothingIsRegisteredWithoutAMeal()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            {
                FrmSimpleBookAndReg form = new FrmSimpleBookAndReg(Worker());
                form.Show();
                Get<DevExpress.XtraEditors.TextEdit>(form, "txtUserName_All").Text = "郑无餐";
                Get<DevExpress.XtraEditors.LookUpEdit>(form, "lookUp_Sex").EditValue = 1;
                Get<DevExpress.XtraEditors.DateEdit>(form, "txtBirthday").DateTime = new DateTime(1975, 6, 7);
                Call(form, "simpleButton3_Click");
                Assert.Equal(0, q.GetInt("select count(*) from tj_regist r join kh_client c on c.cid = r.cid where c.name = '郑无餐'"));
                Assert.NotEqual("", boxes.All);
                Call(form, "btnNewAdd_Click");
                Assert.Equal("", Get<DevExpress.XtraEditors.TextEdit>(form, "txtUserName_All").Text);
                form.Close();
            }
        }
    }
}
