/*
 * Tests of the front desk workstation, run against the live database through reflection. Each test
 * seeds rows with SQL through QueryBF and the Desk helpers, then opens the workstation as the main
 * window does. It then loads or focuses one registration's row, invokes private handlers by name,
 * and checks both the texts that MessageBoxes recorded and the rows read back from the database.
 * Dialogs that a handler opens are scripted through MessageBoxes.On. TakeOffAndAdd reports what
 * its dialog showed through an array that the test reads once the using block has ended. Each test
 * closes the station inside that block.
 */
using System;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static CheckUpManager5.Tests.Registration.ClientAccessTests;

namespace CheckUpManager5.Tests.FrontDeskServices
{
    /// <summary>The front desk's workstation and its lists, as the main window opens it.</summary>
    public class ClientAccess_WorkStationTests
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so each test gets its own query
        /// object for seeding and reading back rows.
        /// </summary>
        readonly QueryBF q = new QueryBF();

        /// <summary>The workstation as the main window opens it.</summary>
        internal static ClientAccess_WorkStation Open()
        {
            // The worker comes from Desk.Worker's admin login. Show rather than ShowDialog returns
            // at once, so the test keeps control and must close the station itself.
            ClientAccess_WorkStation station = ClientAccess_WorkStation.Init_ClientAccessWorkStation(Desk.Worker());
            station.Show();
            return station;
        }

        /// <summary>The row of the barcode focused in the list (the grid view of that name in a list of the workstation).</summary>
        internal static GridView Focus(Control list, string view, string barcode)
        {
            GridView rows = Get<GridView>(list, view);
            // RowOf finds the handle of the row whose 预约单号 column holds the barcode. Handlers that
            // act on the focused row, and GetFocusedRowCellValue, then read this registration.
            rows.FocusedRowHandle = ClientAccessAgainTests.RowOf(rows, "预约单号", barcode);
            return rows;
        }

        /// <summary>The workstation's list of today's registrations, refreshed.</summary>
        internal static UC_Today_Reg Today(ClientAccess_WorkStation station)
        {
            // The cast throws if document3 hosts anything else. RefreshData reloads the list, so
            // registrations seeded before the call appear in it.
            UC_Today_Reg today = (UC_Today_Reg)station.document3.Control;
            today.RefreshData();
            return today;
        }

        /// <summary>A new batch of the group; its id.</summary>
        internal static int Batch(int group, string name)
        {
            QueryBF q = new QueryBF();
            // Batch is static, so it makes its own QueryBF instead of using the instance field.
            // The id is taken from the sequence first so it can be both inserted and returned.
            int batch = q.GetInt("select seq_tt_gr_batch.nextval from dual");
            q.execSql("insert into tt_gr_batch (gr_batch_id, group_id, batch_name, father, use_state_id) values (?, ?, ?, 0, 1)", batch, group, name);
            return batch;
        }

        [Fact]
        public void TodaysRegistrationsListAGroupMemberWhoIsMovedToAnotherBatch()
        {
            // Ticks % 100000 gives a suffix from 0 to 99999, so repeated runs usually create
            // groups with different names.
            int group = Desk.Group("迁批单位" + DateTime.Now.Ticks % 100000);
            int first = Batch(group, "春季批"), second = Batch(group, "秋季批");
            string barcode = Desk.Register("郑迁批", group);
            // Register sets no gr_batch_id, so the member is put in the first batch here.
            q.execSql("update tj_regist set gr_batch_id = ? where barcode = ?", first, barcode);
            // This script runs when ClientModifyGroupAndBatch opens from the menu click below. It
            // picks the second batch by id and saves.
            using (MessageBoxes boxes = new MessageBoxes().On<ClientModifyGroupAndBatch>(d =>
            {
                Get<LookUpEdit>(d, "lueBatch").EditValue = second;
                Call(d, "btnSave_Click");
            }))
            {
                ClientAccess_WorkStation station = Open();
                UC_Today_Reg today = Today(station);
                GridView list = Focus(today, "grvReg", barcode);
                // Before the move, the focused row shows the first batch's name.
                Assert.Equal("春季批", list.GetFocusedRowCellValue("批次").ToString());

                Call(today, "修改团体与批次ToolStripMenuItem_Click");
                // The database holds the new batch, and the same focused row now shows its name,
                // so the list was refreshed after the save.
                Assert.Equal(second, q.GetInt("select gr_batch_id from tj_regist where barcode = ?", barcode));
                Assert.Equal("秋季批", list.GetFocusedRowCellValue("批次").ToString());
                station.Close();
            }
        }

        [Fact]
        public void NeitherAnIndividualNorAPaidRegistrationIsMovedToAnotherGroupOrBatch()
        {
            // No group is given, so reg_group_code is stored null.
            string own = Desk.Register("何个人");
            string paid = Desk.Register("许已缴", Desk.Group("缴费单位" + DateTime.Now.Ticks % 100000));
            // is_pay = 1 gives the grouped registration a paid combo.
            q.execSql("insert into tj_person_meal (person_meal_id, reg_id, meal_name, com_id, com_name, price, pay_price, is_pay) values (seq_tj_person_meal.nextval, ?, '套餐', 1, '组合', 10, 10, 1)",
                Desk.RegId(paid));
            using (MessageBoxes boxes = new MessageBoxes())
            {
                ClientAccess_WorkStation station = Open();
                UC_Today_Reg today = Today(station);
                Focus(today, "grvReg", own);
                Call(today, "修改团体与批次ToolStripMenuItem_Click");
                Assert.Contains("个人用户无法修改团体名称与批次！", boxes.All);
                Focus(today, "grvReg", paid);
                Call(today, "修改团体与批次ToolStripMenuItem_Click");
                Assert.Contains("此记录已经缴费，无法进行此项操作！", boxes.All);
                // After both refusals, nothing that boxes recorded matches 修改团体与批次.
                Assert.DoesNotContain("修改团体与批次", boxes.All);
                station.Close();
            }
        }

        /// <summary>
        /// Message boxes answered Yes, and the 加减项 dialog as the desk answers it: the combo off
        /// taken off, the combo on added, counted and saved; seen[0] is then what it showed (its
        /// label, 应交 and 实收), seen[1] the error it met.
        /// </summary>
        static MessageBoxes TakeOffAndAdd(int off, int on, object[] seen)
        {
            // BeginInvoke defers the script until the dialog's message loop runs, so the On
            // callback returns first. timer1_Tick is called directly instead of waiting on the
            // timer.
            return new MessageBoxes(DialogResult.Yes).On<ClientAccess_AddRemoveItem>(d => d.BeginInvoke((Action)(() =>
            {
                try
                {
                    Call(d, "timer1_Tick");
                    GridView taken = Get<GridView>(d, "grvSelect_AddSubtract_Item"), others = Get<GridView>(d, "grvNoSelect_AddSubtract_Item");
                    // RowOf compares the COM_ID column with a string, hence ToString on the id.
                    taken.FocusedRowHandle = ClientAccessAgainTests.RowOf(taken, "COM_ID", off.ToString());
                    Call(d, "grvSelect_AddSubtract_Item_DoubleClick");
                    others.FocusedRowHandle = ClientAccessAgainTests.RowOf(others, "COM_ID", on.ToString());
                    Call(d, "grvNoSelect_AddSubtract_Item_DoubleClick");
                    // The discount is recounted before the amounts are read. seen[0] becomes, for
                    // example, "应交金额 10.00 11.00": the label, then both amounts with two decimals.
                    Call(d, "btnChangeDisCount_AddStract_Click");
                    seen[0] = string.Format("{0} {1:0.00} {2:0.00}", Get<DevExpress.XtraLayout.LayoutControlItem>(d, "layoutControlItem7").Text,
                        Convert.ToDecimal(Get<TextEdit>(d, "txtMoney_AddStract").Text), Convert.ToDecimal(Get<TextEdit>(d, "txtMoney_AddStract_Sj").Text));
                    Call(d, "btnOk_AddStract_Click");
                }
                catch (Exception e)
                {
                    // The exception is stored rather than rethrown inside the deferred callback,
                    // so the test can assert seen[1] is null.
                    seen[1] = e;
                }
                finally
                {
                    // The dialog is closed even when a step fails, so the call that opened it can
                    // return.
                    d.Close();
                }
            })));
        }

        /// <summary>
        /// A booking of a meal charged below its combos' prices (一般检查 9 and 血常规 27, at 0.9),
        /// found on the workstation and changed on 加减项 (一般检查 off, 内科检查 on): the added combo
        /// is booked at the price the dialog shows for it (20), the booking 47 as the dialog shows.
        /// </summary>
        [Fact]
        public void AComboAddedToABookingOnTheDialogIsBookedAtThePriceItShows()
        {
            DiscountedMeal("九折约加减套餐");
            string barcode;
            // If the arrangement dialog opens while saving the booking, ArrangeToday answers it.
            using (new MessageBoxes().On<ClientAccess_ArrangeCheckStation>(ArrangeToday))
            {
                ClientAccess form = Registration.ClientAccessTests.Open(ClientAccess.QueryAcs.booking, ClientAccess.BookOrReg.booking);
                FillClient(form, "韩约加减", "13911110011", "九折约加减套餐");
                Call(form, "btnMealRegister_Save_Click");
                barcode = Get<TextEdit>(form, "txtBarCode").Text;
                form.Close();
            }
            object[] seen = new object[2];
            // Combo 1 is taken off and combo 2 added.
            using (MessageBoxes boxes = TakeOffAndAdd(1, 2, seen))
            {
                ClientAccess_WorkStation station = Open();
                // The grid is loaded with just the rows for this barcode, so the panel button acts
                // on this booking.
                Call(station, "FillGridByCust", new QianTaiBF().GetBookOrRegDataByCondtion(" and barcode = '" + barcode + "'"));
                ClientAccessAgainTests.Press(station, "windowsUIButtonPanel1", "加减项");
                Assert.Null(seen[1]);
                station.Close();
            }
            // The meal was charged 9 + 27 = 36. Taking off 9 leaves 27, and adding 20 gives 47.
            Assert.EndsWith(" 47.00", (string)seen[0]);
            // Combo 2 is charged 20, combo 3 keeps 27, and combo 1 is gone.
            Assert.Equal("2:20.00,3:27.00", Charged(Desk.RegId(barcode)));
        }

        /// <summary>
        /// A combo of a meal charged below its combos' prices taken off (一般检查, 10 at 0.9 in the
        /// meal, charged 9) and one added (of 20, not in the meal) on today's list's 加减项: the
        /// dialog counts the one taken off at its price in what is due (20 - 10) and at what it was
        /// charged in the discounted amount (20 - 9), the added one is charged at its price, the
        /// change recorded with what the combos come to, the client's charge changed with them.
        /// </summary>
        [Fact]
        public void ACombosTakenOffAndAddedAreChargedAtTheirPrices()
        {
            string barcode;
            DiscountedMeal("九折加减套餐");
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes).On(ClientAccessAgainTests.PickMeal("九折加减套餐")))
            {
                ClientAccessAgain form = ClientAccessAgainTests.Open();
                ClientAccessAgainTests.FillClient(form, "褚加减", "13911110010");
                Call(form, "btnSelectMeal_ButtonClick", form, null);
                ClientAccessAgainTests.Press(form, "保存登记");
                barcode = Get<TextEdit>(form, "txtBarCode").Text;
                form.Close();
            }
            // The new combo is priced 20 and is not in the meal.
            int regId = Desk.RegId(barcode), com = q.GetInt("select seq_tc_com.nextval from dual");
            q.execSql("insert into tc_com (com_id, com_name, ksname_id, com_price, com_m_price) values (?, '加项组合', 1, 20, 20)", com);
            object[] seen = new object[2];
            using (MessageBoxes boxes = TakeOffAndAdd(1, com, seen))
            {
                ClientAccess_WorkStation station = Open();
                Focus(Today(station), "grvReg", barcode);
                Call(station.document3.Control, "此客户加减项ToolStripMenuItem_Click");
                Assert.Null(seen[1]);
                Assert.Contains("加减项保存成功！", boxes.All);
                station.Close();
            }
            // Due is 20 - 10 = 10 at the taken-off combo's price. The discounted amount is 20 - 9
            // = 11 at what it was charged.
            Assert.Equal("应交金额 10.00 11.00", seen[0]);
            Assert.Equal("20.00 20.00", q.GetScalar("select concat(concat(price, ' '), pay_price) from tj_person_meal where reg_id = ? and com_id = ?", regId, com));
            // The prices come to 30 + 20 = 50, where 30 is 血常规's 27 at 0.9 undone. The charges
            // come to 27 + 20 = 47.
            Assert.Equal("50.00 47.00", q.GetScalar("select concat(concat(should_pay, ' '), real_pay) from booking_addandremoveitem where reg_id = ?", regId));
            Assert.Equal("47.00", q.GetScalar("select should_pay from sf_check_pay where reg_id = ? and pay_type_id = 1", regId));
            // Two combos remain on the pay record: 血常规 and the added one.
            Assert.Equal(2, q.GetInt("select count(*) from sf_check_pay_com c join sf_check_pay p on p.check_pay_id = c.check_pay_id where p.reg_id = ?", regId));
        }

        /// <summary>
        /// 排检 from the workstation saved while the registration cannot be given the arrangement
        /// (its row out of reach for the moment), then saved again once it can: the second save
        /// gives the registration the arrangement before it says so.
        /// </summary>
        [Fact]
        public void AnArrangementSavedAgainAfterItsLinkFailedIsGivenToTheRegistration()
        {
            string barcode = Desk.Register("冯再排检");
            int regId = Desk.RegId(barcode);
            using (MessageBoxes boxes = new MessageBoxes().On<ClientAccess_ArrangeCheck>(d => d.BeginInvoke((Action)(() =>
            {
                Get<DateEdit>(d, "dateSetPJ_Start").DateTime = DateTime.Today;
                // Negating reg_id stops the row matching its id, so the first save cannot link the
                // arrangement. The next update restores it before the second save. This relies on
                // reg_id being positive.
                q.execSql("update tj_regist set reg_id = -reg_id where reg_id = ?", regId);
                Call(d, "btnSetPJ_Click");
                q.execSql("update tj_regist set reg_id = -reg_id where reg_id = ?", -regId);
                Call(d, "btnSetPJ_Click");
                // A save may already have closed the dialog, so it is closed only if still open.
                if (!d.IsDisposed) d.Close();
            }))))
            {
                ClientAccess_WorkStation station = Open();
                Call(station, "FillGridByCust", new QianTaiBF().GetBookOrRegDataByCondtion(" and barcode = '" + barcode + "'"));
                ClientAccessAgainTests.Press(station, "windowsUIButtonPanel1", "排检");
                // This message comes from the first save, made while the row was hidden.
                Assert.Contains("没有找到该登记记录", boxes.All);
                station.Close();
            }
            // The registration's arrange_id leads to an arrangement whose state_time falls today.
            Assert.Equal(DateTime.Today, Convert.ToDateTime(q.GetScalar("select a.state_time from tj_regist r join tj_arrange a on a.arrange_id = r.arrange_id where r.reg_id = ?", regId)).Date);
        }

        [Fact]
        public void ARegistrationWhoseChiefCheckIsDoneIsNotDeletedFromTodaysList()
        {
            string barcode = Desk.Register("邓主检");
            // State 48 is set before the list loads; the expected message names it 主检完.
            q.execSql("update tj_regist set check_state_id = 48 where barcode = ?", barcode);
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                ClientAccess_WorkStation station = Open();
                UC_Today_Reg today = Today(station);
                Focus(today, "grvReg", barcode);
                Call(today, "删除此客户此次体检信息_Click");
                Assert.Contains("此记录当前为 主检完 ,不能进行此项操作!", boxes.All);
                Assert.Equal(1, q.GetInt("select count(*) from tj_regist where barcode = ?", barcode));
                station.Close();
            }
        }

        [Fact]
        public void ARegistrationWhoseChiefCheckIsDoneAfterTheListLoadedIsNotDeleted()
        {
            string barcode = Desk.Register("邓后主检");
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                ClientAccess_WorkStation station = Open();
                UC_Today_Reg today = Today(station);
                Focus(today, "grvReg", barcode);
                // The state changes after the list has loaded, so the delete handler must read the
                // registration's current state rather than the list's.
                q.execSql("update tj_regist set check_state_id = 48 where barcode = ?", barcode);
                Call(today, "删除此客户此次体检信息_Click");
                Assert.Contains("此记录当前为 主检完 ,不能进行此项操作!", boxes.All);
                Assert.Equal(1, q.GetInt("select count(*) from tj_regist where barcode = ?", barcode));
                station.Close();
            }
        }

        [Fact]
        public void AReportWithDepartmentsNotCheckedIsPrintedOnlyPastTheTip()
        {
            string barcode = Desk.Register("宋未检");
            Desk.AddItem(barcode, "心电图");
            // The item added above is left unchecked while the registration is moved to state 48.
            q.execSql("update tj_regist set check_state_id = 48 where barcode = ?", barcode);
            Query_sys_para_lstBF parameters = new Query_sys_para_lstBF();
            XmlControl config = new XmlControl();
            // The printer setting is saved so the finally block can put it back.
            string printer = config.GetNodeValue("Config/PrinterSetting/zydPrinterName");
            // This turns on the tip about departments not checked; the finally block turns it off
            // again.
            parameters.SET_BaoB_PrintTiShiWJKS(true, 1);
            config.SetNodeValue("Config/PrinterSetting/zydPrinterName", "报告打印机");
            try
            {
                // Every message box is answered Cancel, so the tip does not let printing continue.
                using (MessageBoxes boxes = new MessageBoxes(DialogResult.Cancel))
                {
                    ClientAccess_WorkStation station = Open();
                    Call(station, "FillGridByCust", new QianTaiBF().GetBookOrRegDataByCondtion(" and barcode = '" + barcode + "'"));
                    ClientAccessAgainTests.Press(station, "windowsUIButtonPanel1", "打印报告");
                    Assert.Contains("想继续打印请点击“继续打印”按钮", boxes.All);
                    // The tip is the only message shown.
                    Assert.Equal(1, boxes.Texts.Count);
                    // No tj_reg_time row of state 55 was written for the registration.
                    Assert.Equal(0, q.GetInt("select count(*) from tj_reg_time where reg_id = ? and check_state_id = 55", Desk.RegId(barcode)));
                    station.Close();
                }
            }
            finally
            {
                parameters.SET_BaoB_PrintTiShiWJKS(false, 1);
                config.SetNodeValue("Config/PrinterSetting/zydPrinterName", printer);
            }
        }

        [Fact]
        public void TheQueryPanelListsByTheStateChosenAndRefusesNoCondition()
        {
            string name = "状态" + DateTime.Now.Ticks % 100000;
            // Both clients share the name, so a query by name alone finds both.
            string registered = Desk.Register(name), booked = Desk.Register(name);
            // The second one is moved to state 22. State index 1 below lists only the other one,
            // and index 0 only this one.
            q.execSql("update tj_regist set check_state_id = 22 where barcode = ?", booked);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                ClientAccess_WorkStation station = Open();
                RadioGroup state = Get<RadioGroup>(station, "radioGP_BookOrReg");
                // With no condition filled in, the query is refused.
                Call(station, "btnQuery_Click");
                Assert.Contains("查询条件不能为空，请确认！", boxes.All);

                Get<TextEdit>(station, "txtName_Q").Text = name;
                GridView found = Get<GridView>(station.document1.Control, "grvQuery");
                Call(station, "btnQuery_Click");
                Assert.Equal(2, found.DataRowCount);
                state.SelectedIndex = 1;
                Call(station, "btnQuery_Click");
                Assert.Equal(1, found.DataRowCount);
                Assert.Equal(registered, found.GetRowCellValue(0, "预约单号"));
                state.SelectedIndex = 0;
                Call(station, "btnQuery_Click");
                Assert.Equal(booked, found.GetRowCellValue(0, "预约单号"));
                station.Close();
            }
        }

        [Fact]
        public void TheQueryPanelFindsTheBookingsOfTheGroupAndBatchChosen()
        {
            string name = "查询单位" + DateTime.Now.Ticks % 100000;
            int group = Desk.Group(name);
            int first = Batch(group, "一批"), second = Batch(group, "二批");
            string inFirst = Desk.Register("冯一批", group), inSecond = Desk.Register("陈二批", group);
            // A single update puts both in state 22, inFirst in the first batch and inSecond in
            // the second.
            q.execSql("update tj_regist set check_state_id = 22, gr_batch_id = case when barcode = ? then ? else ? end where barcode in (?, ?)", inFirst, first, second, inFirst, inSecond);
            // PickGroup answers the group picker that btnEditGroup_ButtonClick opens.
            using (MessageBoxes boxes = new MessageBoxes().On(ClientAccessAgainTests.PickGroup(name)))
            {
                ClientAccess_WorkStation station = Open();
                Call(station, "btnEditGroup_ButtonClick", station, null);
                // The batch is chosen by its id, so only inFirst is expected.
                Get<LookUpEdit>(station, "lueGrouPici").EditValue = first;
                Call(station, "btnQuery_Click");

                GridView found = Get<GridView>(station.document1.Control, "grvQuery");
                Assert.Equal(1, found.DataRowCount);
                Assert.Equal(inFirst, found.GetRowCellValue(0, "预约单号"));
                station.Close();
            }
        }
    }
}
