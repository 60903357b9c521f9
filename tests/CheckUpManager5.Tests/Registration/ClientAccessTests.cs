/*
 * These xUnit tests drive the booking and registration window through reflection, opening it the
 * way the main window does and then asserting on the database tables it writes. Open resets the
 * static ClientAccess state and shows the form. FillClient, Get and Call then set its private
 * controls and invoke its private event handlers directly, in the same order a clerk would.
 * Dialogs and message boxes are handled inside a MessageBoxes scope, whose collected texts the
 * tests check. The helpers DiscountedMeal, ReadCard and WithoutGuideSheetTemplate change seed data
 * or settings, and the last two restore them in a finally block.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace CheckUpManager5.Tests.Registration
{
    /// <summary>
    /// The booking and registration window as the main window opens it (items 46 and 47).
    /// </summary>
    public class ClientAccessTests
    {
        /// <summary>
        /// Shared query object that the tests use to read back the rows the form saved.
        /// </summary>
        readonly QueryBF q = new QueryBF();

        /// <summary>
        /// Logs in with the seeded admin account and returns that worker, whom the form is opened
        /// for and records are created by.
        /// </summary>
        internal static Jb_worker_lstBE Worker()
        {
            return new LoginBF().Login("admin", "admin", "127.0.0.1");
        }

        /// <summary>What the main window does before it opens the window.</summary>
        internal static ClientAccess Open(ClientAccess.QueryAcs qAcs, ClientAccess.BookOrReg bOr)
        {
            // ClientAccess.SelectRow is static, so a row chosen by an earlier test would carry
            // over. Each of these eight keys is removed and re-added with an empty string, so Add
            // does not meet a key that is already present.
            foreach (string key in new[] { "cId", "RegId", "meal_Name", "barCode", "Trade_Id", "Trade_Name", "bus_Id", "bus_Name" })
            {
                ClientAccess.SelectRow.Remove(key);
                ClientAccess.SelectRow.Add(key, "");
            }
            // The query mode and the booking-or-registration mode are static and are set before
            // the constructor runs, matching the order the main window uses.
            ClientAccess.qAcs = qAcs;
            ClientAccess.bOr = bOr;
            ClientAccess form = new ClientAccess(Worker(), ClientAccess.ShowArea.登记预约);
            // Show plus DoEvents lets the form's pending load and paint messages run, so the
            // controls are populated before the test touches them.
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Reads an instance field, public or not, by its exact name. A name that is not found
        /// makes GetField return null, and the call then fails with a NullReferenceException.
        /// </summary>
        internal static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        internal static void Call(object o, string name, params object[] args)
        {
            try
            {
                // Looks up an instance method, public or not, by name. An ambiguous overload makes
                // GetMethod throw.
                MethodInfo m = o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                // With no arguments given and a two-parameter target, the call is treated as an
                // event handler and gets (the object itself, EventArgs.Empty). Any explicit
                // arguments are passed through unchanged, as the KeyDown call in the meal-dialog
                // test relies on.
                m.Invoke(o, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { o, EventArgs.Empty } : args);
            }
            catch (TargetInvocationException e)
            {
                // Reflection wraps exceptions thrown by the handler, so the inner one is rethrown
                // and the test sees the form's own exception.
                throw e.InnerException;
            }
        }

        /// <summary>The arrangement dialog as the clerk fills it: today, the first period.</summary>
        internal static void ArrangeToday(ClientAccess_ArrangeCheckStation d)
        {
            // Setting the start date to today is what lets the booking test later find the
            // arrangement's state_time on today's date.
            Get<DevExpress.XtraEditors.DateEdit>(d, "dateSetPJ_Start").DateTime = DateTime.Today;
            Call(d, "btnSetPJ_Click");
        }

        /// <summary>Name, sex, birthday and mobile of a new client, then the meal picked in the tree.</summary>
        internal static void FillClient(ClientAccess form, string name, string mobile, string meal = "入职体检套餐")
        {
            // The name, sex, birthday and mobile are the required fields that the save checks. The
            // missing-fields test leaves them out one at a time.
            Get<DevExpress.XtraEditors.TextEdit>(form, "txtUserName_All").Text = name;
            Get<DevExpress.XtraEditors.LookUpEdit>(form, "lookUp_Sex").EditValue = 1;
            Get<DevExpress.XtraEditors.DateEdit>(form, "txtBirthday").DateTime = new DateTime(1990, 5, 1);
            Get<DevExpress.XtraEditors.TextEdit>(form, "textEdit2").Text = mobile;
            // The meal is chosen by focusing its node and running the tree's double-click handler,
            // which is how the form takes up a meal.
            TreeList tree = Get<TreeList>(form, "treeMealGroup");
            tree.FocusedNode = Find(tree.Nodes, meal);
            Call(form, "treeMealGroup_DoubleClick");
        }

        /// <summary>A new meal of that name at the discount (0.9, charged 36): 一般检查 10 and 血常规 30, each at its price and discount 1 in it, as the meal editor saves them.</summary>
        internal static void DiscountedMeal(string name, decimal discount = 0.9m)
        {
            QueryBF q = new QueryBF();
            // The meal id is taken from the sequence first, because both inserts below need it.
            int meal = q.GetInt("select seq_tc_meal.nextval from dual");
            // The list price is 40 (10 + 30). s_price and m_price are 40 × discount, so at 0.9
            // both are 36.
            q.execSql("insert into tc_meal (meal_id, meal_name, meal_type_id, applysex, price, s_price, m_price, discount, place) values (?, ?, 1, 0, 40, ?, ?, ?, 9)", meal, name, 40 * discount, 40 * discount, discount);
            // Both combos are stored at full price with discount 1: combo 1 at 10 and combo 3 at
            // 30. The meal-level discount is the only reduction.
            q.execSql("insert into tc_meal_com (meal_id, com_id, price, pay_price, discount, place) values (?, 1, 10, 10, 1, 1), (?, 3, 30, 30, 1, 2)", meal, meal);
        }

        /// <summary>The registration's combos with what each is charged, "com:pay_price" in the order of the combos.</summary>
        internal static string Charged(int regId)
        {
            // group_concat ordered by com_id gives a stable string. For example, combos 2 and 3
            // charged 20 and 27 read "2:20.00,3:27.00".
            return new QueryBF().GetScalar("select group_concat(com_id || ':' || pay_price order by com_id) from tj_person_meal where reg_id = ?", regId);
        }

        /// <summary>The meal (not a category) shown under the name.</summary>
        internal static TreeListNode Find(TreeListNodes nodes, string name)
        {
            // Depth-first: each node is tested before its children, and the first match in tree
            // order is returned.
            foreach (TreeListNode n in nodes)
            {
                // Top-level category nodes carry PARENTID -1, so a category with the same display
                // name is passed over.
                if (n.GetValue("SHOWNAME").ToString() == name && n.GetValue("PARENTID").ToString() != "-1") return n;
                TreeListNode found = Find(n.Nodes, name);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void ABookingKeepsTheClientHisMealItsCombosAndTheArrangedDayAndIsListedToday()
        {
            // Saving a booking opens the arrangement dialog. Registering ArrangeToday for
            // ClientAccess_ArrangeCheckStation fills it when it appears, so the save does not
            // block.
            using (MessageBoxes boxes = new MessageBoxes().On<ClientAccess_ArrangeCheckStation>(ArrangeToday))
            {
                ClientAccess form = Open(ClientAccess.QueryAcs.booking, ClientAccess.BookOrReg.booking);
                FillClient(form, "李预约", "13900000001");
                Call(form, "btnMealRegister_Save_Click");
                Assert.Contains("预约操作完毕", boxes.All);

                // The save writes the new registration id back into the static SelectRow, which is
                // where every test reads it from.
                int regId = Convert.ToInt32(ClientAccess.SelectRow["RegId"]);
                DataTable reg = q.GetTable("select r.check_state_id, r.barcode, c.name, r.arrange_id from tj_regist r join kh_client c on c.cid = r.cid where r.reg_id = ?", regId);
                // A booking is expected to be stored with check_state_id 22, while a registration
                // in the next test gets 23.
                Assert.Equal(22, Convert.ToInt32(reg.Rows[0]["check_state_id"]));
                Assert.Equal("李预约", reg.Rows[0]["name"].ToString());
                // The barcode shown on the form must be the one stored, since the query page below
                // finds the row by that value.
                Assert.Equal(Get<DevExpress.XtraEditors.TextEdit>(form, "txtBarCode").Text, reg.Rows[0]["barcode"].ToString());
                // The seeded 入职体检套餐 gives three person-meal rows, one per combo.
                Assert.Equal(3, q.GetInt("select count(*) from tj_person_meal where reg_id = ?", regId));
                // The arrangement is followed through the registration's arrange_id, and only the
                // date part is compared, because state_time may carry a time.
                Assert.Equal(DateTime.Today, Convert.ToDateTime(q.GetScalar("select state_time from tj_arrange where arrange_id = ?", reg.Rows[0]["arrange_id"])).Date);

                // Today's bookings list it on the query page.
                Call(form, "btnQuery_BorR_Click");
                DataTable list = (DataTable)Get<DevExpress.XtraGrid.GridControl>(form, "grdQuery").DataSource;
                // Assert.Single means the filter on the 体检号 column finds exactly one row, so a
                // booking listed twice would fail.
                Assert.Single(list.Select("体检号 = '" + reg.Rows[0]["barcode"] + "'"));
                form.Close();
            }
        }

        [Fact]
        public void ARegistrationGivesABarcodeAndTheMealsItemsToCheck()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            {
                ClientAccess form = Open(ClientAccess.QueryAcs.register, ClientAccess.BookOrReg.reg);
                // In registration mode the save button shows the registration caption. This checks
                // that the static mode set by Open reached the form.
                Assert.Equal("保存登记信息", Get<DevExpress.XtraEditors.SimpleButton>(form, "btnMealRegister_Save").Text);
                FillClient(form, "王登记", "13900000002");
                Call(form, "btnMealRegister_Save_Click");
                Assert.Contains("登记操作完毕", boxes.All);

                int regId = Convert.ToInt32(ClientAccess.SelectRow["RegId"]);
                string barcode = Get<DevExpress.XtraEditors.TextEdit>(form, "txtBarCode").Text;
                // A registration, unlike the booking path, is expected to fill the barcode box as
                // soon as the save completes.
                Assert.NotEqual("", barcode);
                Assert.Equal(23, q.GetInt("select check_state_id from tj_regist where reg_id = ? and barcode = ?", regId, barcode));
                // The seeded meal is expected to expand into 7 check items. The combo-removal test
                // starts from the same count.
                Assert.Equal(7, q.GetInt("select count(*) from tj_check_item where reg_id = ?", regId));
                // The three combos of the seeded meal add up to 60. The pay row of type 1 must
                // show the same amount, compared as the text GetScalar returns.
                Assert.Equal(60m, Convert.ToDecimal(q.GetScalar("select sum(price) from tj_person_meal where reg_id = ?", regId)));
                Assert.Equal("60.00", q.GetScalar("select should_pay from sf_check_pay where reg_id = ? and pay_type_id = 1", regId));
                form.Close();
            }
        }

        [Fact]
        public void SavingRefusesAMissingSexOrBirthdayAMissingMealAndASecondBooking()
        {
            using (MessageBoxes boxes = new MessageBoxes().On<ClientAccess_ArrangeCheckStation>(ArrangeToday))
            {
                ClientAccess form = Open(ClientAccess.QueryAcs.register, ClientAccess.BookOrReg.reg);
                // Only the name is filled, so the save stops at the first check, which is sex.
                Get<DevExpress.XtraEditors.TextEdit>(form, "txtUserName_All").Text = "赵无性";
                Call(form, "btnMealRegister_Save_Click");
                Assert.Contains("性别不能为空，请确认！", boxes.All);
                // The refused save must not have created the client row.
                Assert.Equal(0, q.GetInt("select count(*) from kh_client where name = '赵无性'"));

                Get<DevExpress.XtraEditors.LookUpEdit>(form, "lookUp_Sex").EditValue = 1;
                Call(form, "btnMealRegister_Save_Click");
                // With sex given but no birthday, the next rule is the required-fields message.
                Assert.Contains("必填项必须输入！", boxes.All);
                Get<DevExpress.XtraEditors.DateEdit>(form, "txtBirthday").DateTime = new DateTime(1980, 1, 2);
                Call(form, "btnMealRegister_Save_Click");
                // With all client fields filled but no meal, the save is refused for the missing
                // charge items.
                Assert.Contains("请选择收费项目在执行操作！", boxes.All);
                // None of the three refused saves may leave a registration for this name.
                Assert.Equal(0, q.GetInt("select count(*) from tj_regist r join kh_client c on c.cid = r.cid where c.name = '赵无性'"));
                form.Close();

                form = Open(ClientAccess.QueryAcs.booking, ClientAccess.BookOrReg.booking);
                FillClient(form, "钱两次", "13900000003");
                Call(form, "btnMealRegister_Save_Click");
                // The second save on the same booking form is the one refused, and the count below
                // shows that the first save stands alone.
                Call(form, "btnMealRegister_Save_Click");
                Assert.Contains("此版本不在提供预约修改的功能!", boxes.All);
                Assert.Equal(1, q.GetInt("select count(*) from tj_regist r join kh_client c on c.cid = r.cid where c.name = '钱两次'"));
                form.Close();
            }
        }

        /// <summary>A meal for both sexes (通用, sex 3 as the meal editor stores it) is offered to a man.</summary>
        [Fact]
        public void AMealForBothSexesIsOfferedToAMan()
        {
            // applysex 3 is the both-sexes value, and meal_id comes from the sequence inline.
            q.execSql("insert into tc_meal (meal_id, meal_name, meal_type_id, applysex, price, s_price, m_price, place) values (seq_tc_meal.nextval, '通用体检套餐', 1, 3, 10, 10, 10, 9)");
            using (new MessageBoxes())
            {
                ClientAccess form = Open(ClientAccess.QueryAcs.register, ClientAccess.BookOrReg.reg);
                // Setting sex to 1 re-filters the meal tree. The both-sexes meal must survive that
                // filter.
                Get<DevExpress.XtraEditors.LookUpEdit>(form, "lookUp_Sex").EditValue = 1;
                Assert.NotNull(Find(Get<TreeList>(form, "treeMealGroup").Nodes, "通用体检套餐"));
                form.Close();
            }
        }

        [Fact]
        public void TakingAComboOffARegistrationDropsItsItems()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            {
                ClientAccess form = Open(ClientAccess.QueryAcs.register, ClientAccess.BookOrReg.reg);
                FillClient(form, "孙减项", "13900000004");
                Call(form, "btnMealRegister_Save_Click");
                int regId = Convert.ToInt32(ClientAccess.SelectRow["RegId"]);

                // Opens the add-and-subtract tab for the registration just saved, whose subtract
                // grid is bound to a DataTable.
                Call(form, "btnAddAndSubtract_Click");
                DataTable sub = (DataTable)Get<DevExpress.XtraGrid.GridControl>(form, "grdSubtractList").DataSource;
                // The row is added straight to the bound table, as the tab would add a combo
                // chosen for removal. Only COM_ID and COM_NAME are filled.
                DataRow row = sub.NewRow();
                row["COM_ID"] = 2;
                row["COM_NAME"] = "内科检查";
                sub.Rows.Add(row);
                Call(form, "btnOk_AddStract_Click");

                // Removing combo 2 must drop its person-meal row and its items 21 and 22, which
                // leaves 5 of the 7 items.
                Assert.Equal(0, q.GetInt("select count(*) from tj_person_meal where reg_id = ? and com_id = 2", regId));
                Assert.Equal(0, q.GetInt("select count(*) from tj_check_item where reg_id = ? and item_id in (21, 22)", regId));
                Assert.Equal(5, q.GetInt("select count(*) from tj_check_item where reg_id = ?", regId));
                form.Close();
            }
        }

        /// <summary>The combo's node in one of the dialog's three trees, focused; null when none holds it.</summary>
        internal static TreeList FocusCombo(ClientAccessNew d, int comId)
        {
            // Only the top-level nodes of the three trees are searched, in the order trlCom1,
            // trlCom2, trlCom3. The first tree holding the combo wins.
            foreach (string name in new[] { "trlCom1", "trlCom2", "trlCom3" })
            {
                TreeList tree = Get<TreeList>(d, name);
                foreach (TreeListNode n in tree.Nodes)
                {
                    if (Convert.ToInt32(n.GetValue("COM_ID")) == comId)
                    {
                        tree.FocusedNode = n;
                        // The tree is returned, not the node, so the caller can build the name of
                        // that tree's KeyDown handler from tree.Name.
                        return tree;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 设置套餐 of a meal charged below its combos' prices (一般检查 10 and 血常规 30 at 0.9, 36):
        /// 内科检查 20 ticked and 一般检查 unticked, the meal's 血常规 is counted and charged what the
        /// meal charges for it.
        /// </summary>
        [Fact]
        public void TheMealSetUpInItsDialogIsTheOneRegisteredAtTheMealsPrices()
        {
            // The meal charges 36 for combos listed at 40, so every combo in it is charged at 0.9.
            DiscountedMeal("九折设置套餐");
            using (MessageBoxes boxes = new MessageBoxes().On<ClientAccessNew>(d =>
            {
                // 内科检查 ticked and 一般检查 unticked with the space bar, then 确定.
                foreach (int com in new[] { 2, 1 })
                {
                    TreeList tree = FocusCombo(d, com);
                    // Arguments are passed explicitly here, so Call does not substitute the
                    // default sender and EventArgs.
                    Call(d, tree.Name + "_KeyDown", tree, new KeyEventArgs(Keys.Space));
                }
                Call(d, "simpleButton2_Click");
            }))
            {
                ClientAccess form = Open(ClientAccess.QueryAcs.register, ClientAccess.BookOrReg.reg);
                // The registration is filled with the discounted meal rather than the default one,
                // so the dialog starts from that meal's combos.
                FillClient(form, "吴设套餐", "13900000005", "九折设置套餐");
                Call(form, "设置套餐ToolStripMenuItem_Click");
                // 内科检查 at 20 plus 血常规 at 30 × 0.9 = 27 gives 47. 一般检查 no longer counts.
                Assert.Equal(47m, Convert.ToDecimal(Get<DevExpress.XtraEditors.TextEdit>(form, "txtMoney_Item").Text));
                Call(form, "btnMealRegister_Save_Click");
                Assert.Contains("登记操作完毕", boxes.All);

                int regId = Convert.ToInt32(ClientAccess.SelectRow["RegId"]);
                // Combo 3 keeps the meal's price of 27 rather than its list price of 30, and combo
                // 2 is charged its full 20.
                Assert.Equal("2:20.00,3:27.00", Charged(regId));
                // The type-1 pay row must match the 47 shown on the form before the save.
                Assert.Equal("47.00", q.GetScalar("select should_pay from sf_check_pay where reg_id = ? and pay_type_id = 1", regId));
                form.Close();
            }
        }

        /// <summary>
        /// A client registered for a meal at 0.9 (一般检查 9 and 血常规 27, charged 36), on his own or
        /// a group member registered on the occupational screen in the batch and opened from today's
        /// list, changed on 加减项 at 会员价: 一般检查 taken off counts what he is charged for it (9) and
        /// 内科检查 put on 20, so the tab shows 11 and 11. Saved, he holds 血常规 27 and 内科检查 20,
        /// charged 47 on his own, or the group charged 加项 20 and 退项 9 for the batch.
        /// </summary>
        [Fact]
        public void AComboTakenOffOnTheTabIsCountedAtWhatTheRegistrationIsChargedForIt()
        {
            // A fresh sequence value makes names, meals and mobiles unique across runs. For
            // example, n = 42 gives the mobile "13900000042".
            int n = q.GetInt("select seq_kh_client.nextval from dual");
            // One occupational group and batch are prepared up front and used only by the in-group
            // pass of the loop.
            Occupational.ZybData data = new Occupational.ZybData().Group();
            // The same tab steps run twice: first for a client registered on his own here, then
            // for a group member registered on the occupational screen.
            foreach (bool inGroup in new[] { false, true })
            {
                // Every question box in the pass is answered Yes.
                using (new MessageBoxes(DialogResult.Yes))
                {
                    int regId = 0;
                    if (inGroup)
                    {
                        ZhiYeClientAccess worker = Occupational.ZhiYeClientAccessTests.Open();
                        regId = Occupational.ZhiYeClientAccessTests.Registered(worker, "郑加减" + n, data);
                        worker.Close();
                    }
                    ClientAccess form = Open(ClientAccess.QueryAcs.register, ClientAccess.BookOrReg.reg);
                    if (inGroup)
                    {
                        // The window title and query button text are set as for today's
                        // registrations list before the query runs.
                        form.Text = "客户登记";
                        Get<DevExpress.XtraEditors.SimpleButton>(form, "btnQuery_BorR").Text = "今日登记";
                        Call(form, "btnQuery_BorR_Click");
                        DevExpress.XtraGrid.Views.Grid.GridView today = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grvQuery");
                        // The member's row is focused by REG_ID, and double-clicking it loads his
                        // registration into the form.
                        today.FocusedRowHandle = FrontDeskServices.ClientAccessAgainTests.RowOf(today, "REG_ID", regId.ToString());
                        Call(form, "grvQuery_DoubleClick");
                        // The batch is picked on the form so the save charges the group batch
                        // rather than the client.
                        Get<DevExpress.XtraEditors.LookUpEdit>(form, "lueGrouPici").EditValue = data.BatchId;
                    }
                    else
                    {
                        // The single client is registered on a fresh 0.9 meal, where 一般检查 costs 9
                        // and 血常规 costs 27.
                        DiscountedMeal("九折加减套餐" + n);
                        FillClient(form, "冯加减" + n, "139" + n.ToString("D8"), "九折加减套餐" + n);
                        Call(form, "btnMealRegister_Save_Click");
                        regId = Convert.ToInt32(ClientAccess.SelectRow["RegId"]);
                        Call(form, "btnAddAndSubtract_Click");
                    }
                    // The first chosen combo (一般检查) is moved off, and then the second unchosen one
                    // (内科检查) is put on.
                    Occupational.ZhiYeClientAccessTests.Move(form, "grvSelect_AddSubtract_Item", 1);
                    Occupational.ZhiYeClientAccessTests.Move(form, "grvNoSelect_AddSubtract_Item", 2);
                    // Index 1 selects member price (会员价) for the added combo, and the discount
                    // button then recomputes the tab totals.
                    Get<DevExpress.XtraEditors.RadioGroup>(form, "rdoAddSelectPrice").SelectedIndex = 1;
                    Call(form, "btnChangeDisCount_AddStract_Click");
                    // Both totals are 20 added minus 9 taken off, which is 11.00.
                    Assert.Equal("11.00/11.00", Get<DevExpress.XtraEditors.TextEdit>(form, "txtMoney_AddStract").Text + "/" + Get<DevExpress.XtraEditors.TextEdit>(form, "txtMoney_AddStract_Sj").Text);
                    Call(form, "btnOk_AddStract_Click");
                    // After OK, both passes hold 内科检查 at 20 and 血常规 at 27, so the removed combo is
                    // counted at its charged 9, not its list price of 10.
                    Assert.Equal("2:20.00,3:27.00", Charged(regId));
                    // On his own he owes 1:47.00. In the group, the batch's pay rows of types 3
                    // and 4 carry 20 and 9. The where clause and its parameters are switched
                    // together.
                    Assert.Equal(inGroup ? "3:20.00,4:9.00" : "1:47.00", q.GetScalar("select group_concat(pay_type_id || ':' || should_pay order by pay_type_id) from sf_check_pay"
                        + (inGroup ? " where group_id = ? and gr_batch_id = ? and pay_type_id in (3, 4)" : " where reg_id = ?"), inGroup ? new object[] { data.GroupId, data.BatchId } : new object[] { regId }));
                    form.Close();
                }
            }
        }

        /// <summary>
        /// After the occupational screen's 此客户加减项 changed a worker's combos, a client registered
        /// here and opened on 加减项 lists only his own 一般检查 taken off.
        /// </summary>
        [Fact]
        public void TheTabOfANewRegistrationListsNothingAnotherScreensDialogLeft()
        {
            // Runs the occupational dialog test first so that its state is left behind before this
            // window opens.
            new Occupational.ZhiYeClientAccessTests().AWorkersCombosChangedThroughHisDialogAreSavedAtWhatHeIsCharged();
            int n = q.GetInt("select seq_kh_client.nextval from dual");
            using (new MessageBoxes(DialogResult.Yes))
            {
                ClientAccess form = Open(ClientAccess.QueryAcs.register, ClientAccess.BookOrReg.reg);
                FillClient(form, "褚加减" + n, "139" + n.ToString("D8"));
                Call(form, "btnMealRegister_Save_Click");
                Call(form, "btnAddAndSubtract_Click");
                // Moving the first chosen combo fills the subtract list. It must hold exactly that
                // one row, com 1, and nothing from the other screen.
                Occupational.ZhiYeClientAccessTests.Move(form, "grvSelect_AddSubtract_Item", 1);
                DevExpress.XtraGrid.Views.Grid.GridView taken = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grvSubtractList");
                Assert.Equal(1, taken.DataRowCount);
                Assert.Equal("1", taken.GetRowCellValue(0, "COM_ID").ToString());
                form.Close();
            }
        }

        /// <summary>
        /// Two clients booked today (入职体检套餐, and a meal of 一般检查 and 血常规), opened one after
        /// the other from today's bookings on the registration screen: the second's registration
        /// records his own booked combos only.
        /// </summary>
        [Fact]
        public void ABookingOpenedAfterAnotherIsRegisteredWithItsOwnCombosOnly()
        {
            int n = q.GetInt("select seq_kh_client.nextval from dual");
            // The second client's meal holds combos 1 and 3, at 10 and 30 discounted to 0.9.
            DiscountedMeal("两项约登套餐" + n);
            int[] regIds = new int[2];
            using (new MessageBoxes(DialogResult.Yes).On<ClientAccess_ArrangeCheckStation>(ArrangeToday))
            {
                for (int i = 0; i < 2; i++)
                {
                    ClientAccess booking = Open(ClientAccess.QueryAcs.booking, ClientAccess.BookOrReg.booking);
                    // The mobiles differ by i, so two clients are created even though they share
                    // n.
                    FillClient(booking, (i == 0 ? "甲先约" : "乙后约") + n, "13" + i + n.ToString("D8"), i == 0 ? "入职体检套餐" : "两项约登套餐" + n);
                    Call(booking, "btnMealRegister_Save_Click");
                    regIds[i] = Convert.ToInt32(ClientAccess.SelectRow["RegId"]);
                    booking.Close();
                }
                ClientAccess form = Open(ClientAccess.QueryAcs.register, ClientAccess.BookOrReg.reg);
                form.Text = "客户登记";
                Get<DevExpress.XtraEditors.SimpleButton>(form, "btnQuery_BorR").Text = "今日预约";
                Call(form, "btnQuery_BorR_Click");
                DevExpress.XtraGrid.Views.Grid.GridView today = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grvQuery");
                // Both bookings are opened one after the other in the same form. Only the second
                // is then saved as a registration.
                foreach (int regId in regIds)
                {
                    today.FocusedRowHandle = FrontDeskServices.ClientAccessAgainTests.RowOf(today, "REG_ID", regId.ToString());
                    Call(form, "grvQuery_DoubleClick");
                }
                Call(form, "btnMealRegister_Save_Click");
                // The second booking's removed-combo record must list only its own combos 1 and 3,
                // with a trailing comma.
                Assert.Equal("1,3,", q.GetScalar("select sub_com_ids from booking_addandremoveitem where reg_id = ?", regIds[1]));
                form.Close();
            }
        }

        /// <summary>
        /// A registration whose guide sheet was printed before (at the workbench), its reprint
        /// declined here: the next 打印指引单 asks again instead of doing nothing.
        /// </summary>
        [Fact]
        public void AfterAGuideSheetReprintIsDeclinedTheButtonAsksAgain()
        {
            ClientAccess form;
            // Registration happens in its own Yes scope. The reprint question later is answered No
            // in a separate scope.
            using (new MessageBoxes(DialogResult.Yes))
            {
                form = Open(ClientAccess.QueryAcs.register, ClientAccess.BookOrReg.reg);
                FillClient(form, "沈重印", "13900000008");
                Call(form, "btnMealRegister_Save_Click");
            }
            string msg = "";
            int worker = Worker().Worker_id;
            // Adding a reg-time row in the guide-sheet state marks the sheet as already printed,
            // so the button asks before reprinting.
            new Tj_reg_timeBF().Insert(new Tj_reg_timeBE { Reg_id = Convert.ToInt32(ClientAccess.SelectRow["RegId"]), Check_state_id = (int)DictionaryData.CheckState_IDEnum.拍发指引单, Create_by = worker }, ref msg, worker);
            // The guide-sheet printer must be chosen, or the button would not reach the reprint
            // check.
            Get<DevExpress.XtraEditors.ComboBoxEdit>(form, "com_Print_direction").Text = "指引单打印机";
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.No))
            {
                Call(form, "btnPrintDireBill_Click");
                Call(form, "btnPrintDireBill_Click");
                // Both clicks must show the already-printed question. Had the first No silenced
                // the button, the count would be 1.
                Assert.Equal(2, boxes.Texts.FindAll(t => t.Contains("该体检号已经打印过")).Count);
                form.Close();
            }
        }

        /// <summary>A client registered here with the guide-sheet printer chosen (ticked 预览 or not); his registration.</summary>
        int RegisteredForGuideSheet(ClientAccess form, string name, string mobile, bool preview)
        {
            FillClient(form, name, mobile);
            Call(form, "btnMealRegister_Save_Click");
            // The printer and preview choice are set after the save, just before the guide sheet
            // is printed.
            Get<DevExpress.XtraEditors.ComboBoxEdit>(form, "com_Print_direction").Text = "指引单打印机";
            Get<DevExpress.XtraEditors.CheckEdit>(form, "chePrvDirBill_Select").Checked = preview;
            return Convert.ToInt32(ClientAccess.SelectRow["RegId"]);
        }

        /// <summary>A guide sheet previewed (预览 ticked) frees the button: previewed again, it shows again.</summary>
        [Fact]
        public void AGuideSheetPreviewedIsPreviewedAgainOnTheNextClick()
        {
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                ClientAccess form = Open(ClientAccess.QueryAcs.register, ClientAccess.BookOrReg.reg);
                RegisteredForGuideSheet(form, "杨预览", "13900000009", true);
                Call(form, "btnPrintDireBill_Click");
                Call(form, "btnPrintDireBill_Click");
                // Preview boxes are recorded as texts starting with "预览" and a newline. Two of
                // them mean the second click previewed again.
                Assert.Equal(2, boxes.Texts.FindAll(t => t.StartsWith("预览\n")).Count);
                form.Close();
            }
        }

        /// <summary>Runs with the guide sheet's template (25) pointing at a file that is not there; the template is put back after.</summary>
        internal static void WithoutGuideSheetTemplate(Action run)
        {
            QueryBF q = new QueryBF();
            // The current URL is read first so that the finally block can put it back.
            string url = new Bb_rpt_template_lstBF().GetRptUrl(25);
            q.execSql("update bb_rpt_template_lst set rpt_url = ? where rpt_template_id = 25", "\\Report\\missing_guide.frx");
            try
            {
                run();
            }
            finally
            {
                // The restore runs even when run throws, so later tests find template 25 as it
                // was.
                q.execSql("update bb_rpt_template_lst set rpt_url = ? where rpt_template_id = 25", url);
            }
        }

        /// <summary>
        /// A guide sheet whose template cannot be loaded stops at that error: the sheet it could not
        /// load is not sent to the printer after it, nor recorded as printed.
        /// </summary>
        [Fact]
        public void AGuideSheetWhoseTemplateIsMissingIsNeitherPrintedNorRecorded()
        {
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                ClientAccess form = Open(ClientAccess.QueryAcs.register, ClientAccess.BookOrReg.reg);
                int regId = RegisteredForGuideSheet(form, "许缺模板", "13900000010", false);
                // Only the print click runs without the template. The registration before it used
                // the normal one.
                WithoutGuideSheetTemplate(() => Call(form, "btnPrintDireBill_Click"));
                // The load error must surface as the message starting "请检查打印机 |". The
                // printer-settings message of a later step must not appear.
                Assert.Contains("请检查打印机 |", boxes.All);
                Assert.DoesNotContain("请检查打印机设置", boxes.All);
                // No reg-time row with state 57 may exist for this registration after the failed
                // print.
                Assert.Equal(0, q.GetInt("select count(*) from tj_reg_time where reg_id = ? and check_state_id = 57", regId));
                form.Close();
            }
        }

        /// <summary>
        /// Two of today's registrations deleted together from the list, the upper one given a result
        /// after the list was shown: it is not deleted, and the clerk is told so, not 删除成功.
        /// </summary>
        [Fact]
        public void DeletingTwoRegistrationsWhereTheFirstCannotGoIsNotReportedAsDone()
        {
            int n = q.GetInt("select seq_kh_client.nextval from dual");
            int[] regIds = new int[2];
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                for (int i = 0; i < 2; i++)
                {
                    // Each client gets its own form, and i + 5 keeps their mobiles apart from
                    // those of other tests.
                    ClientAccess reg = Open(ClientAccess.QueryAcs.register, ClientAccess.BookOrReg.reg);
                    FillClient(reg, (i == 0 ? "蒋删甲" : "蒋删乙") + n, "13" + (i + 5) + n.ToString("D8"));
                    Call(reg, "btnMealRegister_Save_Click");
                    regIds[i] = Convert.ToInt32(ClientAccess.SelectRow["RegId"]);
                    reg.Close();
                }
                ClientAccess form = Open(ClientAccess.QueryAcs.register, ClientAccess.BookOrReg.reg);
                form.Text = "客户登记";
                Get<DevExpress.XtraEditors.SimpleButton>(form, "btnQuery_BorR").Text = "今日登记";
                Call(form, "btnQuery_BorR_Click");
                DevExpress.XtraGrid.Views.Grid.GridView today = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grvQuery");
                // Row handles are found by REG_ID because the list's order is not fixed.
                int[] rows = { FrontDeskServices.ClientAccessAgainTests.RowOf(today, "REG_ID", regIds[0].ToString()), FrontDeskServices.ClientAccessAgainTests.RowOf(today, "REG_ID", regIds[1].ToString()) };
                today.ClearSelection();
                foreach (int row in rows) today.SelectRow(row);
                // The upper registration is the one with the smaller row handle. For example,
                // handles {4, 2} make regIds[1] the one kept.
                int kept = regIds[rows[0] < rows[1] ? 0 : 1];
                // Marking its items as checked after the list was shown is what makes that
                // registration undeletable at delete time.
                q.execSql("update tj_check_item set is_checked = 1 where reg_id = ?", kept);
                Call(form, "删除此客户此次体检信息ToolStripMenuItem_Click");
                // The upper registration must survive, and the clerk must see the not-deleted
                // message rather than the plain success text.
                Assert.Equal(1, q.GetInt("select count(*) from tj_regist where reg_id = ?", kept));
                Assert.Contains("未删除成功", boxes.All);
                Assert.DoesNotContain("删除成功！", boxes.All);
                form.Close();
            }
        }

        /// <summary>
        /// A combo of the others moved to the chosen ones with the menu: only it leaves the list of
        /// the others.
        /// </summary>
        [Fact]
        public void AComboMovedToTheChosenOnesLeavesOnlyItselfOffTheOthers()
        {
            // The seed's 入职体检套餐 holds every seed combo: two of the test's own stand outside it.
            for (int i = 0; i < 2; i++)
                q.execSql("insert into tc_com (com_id, com_name, com_price, place) values (seq_tc_com.nextval, '移项组合', 20, 90)");
            using (new MessageBoxes())
            {
                ClientAccess form = Open(ClientAccess.QueryAcs.register, ClientAccess.BookOrReg.reg);
                FillClient(form, "卫移项", "13900000006");
                // The list of other combos is counted after the meal is filled, so it holds only
                // the combos outside the meal.
                DevExpress.XtraGrid.Views.Grid.GridView others = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grvMeal_NoSelect");
                int count = others.DataRowCount;
                others.FocusedRowHandle = 0;
                others.SelectRow(0);
                Call(form, "popup_To_Yes_Select_Click");
                // The two inserted combos keep count above 1, so a move that cleared the whole
                // list would not pass as count - 1.
                Assert.True(count > 1);
                Assert.Equal(count - 1, others.DataRowCount);
                form.Close();
            }
        }

        /// <summary>
        /// The registration screen with the ID-card reader of that kind (Config/sfz/uselogo) and the
        /// card on it, read with a click in the ID-card box; the settings are restored after. The
        /// program runs in its own folder, where the readers leave the card's files.
        /// </summary>
        static void ReadCard(string reader, string card, Action<ClientAccess> check)
        {
            XmlControl xml = new XmlControl();
            // Both reader settings are read before being changed, so the finally block can write
            // them back.
            string use = xml.GetNodeValue("Config/sfz/usesfz"), logo = xml.GetNodeValue("Config/sfz/uselogo");
            string folder = Environment.CurrentDirectory;
            xml.SetNodeValue("Config/sfz/usesfz", "1");
            xml.SetNodeValue("Config/sfz/uselogo", reader);
            // The card's fields are supplied through this environment variable, separated by
            // pipes: name, sex, ethnicity, birth date, address and ID number.
            Environment.SetEnvironmentVariable("CHECKUP_IDCARD", card);
            // The working directory is moved to the program's folder for the read and restored in
            // the finally block.
            Environment.CurrentDirectory = Application.StartupPath;
            try
            {
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    ClientAccess form = Open(ClientAccess.QueryAcs.register, ClientAccess.BookOrReg.reg);
                    // The click in the ID-card box is what reads the card into the form.
                    Call(form, "txtCardId_All_Click");
                    check(form);
                    form.Close();
                }
            }
            finally
            {
                Environment.CurrentDirectory = folder;
                Environment.SetEnvironmentVariable("CHECKUP_IDCARD", null);
                // A new XmlControl is used to write the saved values back in the finally block.
                xml = new XmlControl();
                xml.SetNodeValue("Config/sfz/usesfz", use);
                xml.SetNodeValue("Config/sfz/uselogo", logo);
            }
        }

        [Fact]
        public void TheIdCardOnTheReaderFillsTheClient()
        {
            ReadCard("cvr100", "何读卡|女|汉|19920315|北京市东城区|110101199203150026", form =>
            {
                Assert.Equal("何读卡", Get<DevExpress.XtraEditors.TextEdit>(form, "txtUserName_All").Text);
                Assert.Equal("110101199203150026", Get<DevExpress.XtraEditors.TextEdit>(form, "txtCardId_All").Text);
                // 女 on the card is expected to map to sex value 2, and the birth date 19920315 to
                // the date checked below.
                Assert.Equal(2, Convert.ToInt32(Get<DevExpress.XtraEditors.LookUpEdit>(form, "lookUp_Sex").EditValue));
                Assert.Equal(new DateTime(1992, 3, 15), Get<DevExpress.XtraEditors.DateEdit>(form, "txtBirthday").DateTime.Date);
            });
        }

        [Fact]
        public void TheIdCardOnTheIcr100mReaderFillsTheClientAndHisAddress()
        {
            ReadCard("icr100m", "韩读卡|男|回|19850607|天津市和平区|120101198506070011", form =>
            {
                Assert.Equal("韩读卡", Get<DevExpress.XtraEditors.TextEdit>(form, "txtUserName_All").Text);
                Assert.Equal("120101198506070011", Get<DevExpress.XtraEditors.TextEdit>(form, "txtCardId_All").Text);
                // This reader also fills the address box, and 男 maps to sex value 1.
                Assert.Equal("天津市和平区", Get<DevExpress.XtraEditors.TextEdit>(form, "txtAddress_All").Text);
                Assert.Equal(1, Convert.ToInt32(Get<DevExpress.XtraEditors.LookUpEdit>(form, "lookUp_Sex").EditValue));
                Assert.Equal(new DateTime(1985, 6, 7), Get<DevExpress.XtraEditors.DateEdit>(form, "txtBirthday").DateTime.Date);
            });
        }

        /// <summary>
        /// The icr100m reader set up but not attached: the screen still takes the saved 自动签到, and a
        /// client registered on it is signed in. The settings are restored after.
        /// </summary>
        [Fact]
        public void WithTheIcr100mReaderNotAttachedARegistrationIsStillSignedInAsSaved()
        {
            XmlControl xml = new XmlControl();
            // AutoSign is saved along with the two reader settings, and all three are restored in
            // the finally block.
            string use = xml.GetNodeValue("Config/sfz/usesfz"), logo = xml.GetNodeValue("Config/sfz/uselogo"), sign = xml.GetNodeValue("Config/RegForm/AutoSign");
            xml.SetNodeValue("Config/sfz/usesfz", "1");
            xml.SetNodeValue("Config/sfz/uselogo", "icr100m");
            xml.SetNodeValue("Config/RegForm/AutoSign", "1");
            // With no card in the variable, this reader fails to open its port when the form
            // loads.
            Environment.SetEnvironmentVariable("CHECKUP_IDCARD", null);
            try
            {
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    ClientAccess form = Open(ClientAccess.QueryAcs.register, ClientAccess.BookOrReg.reg);
                    // The port error is shown while the form opens, but the form still comes up
                    // and can register.
                    Assert.Contains("初始化端口失败！", boxes.All);
                    FillClient(form, "严未接", "13900000007");
                    Call(form, "btnMealRegister_Save_Click");
                    int regId = Convert.ToInt32(ClientAccess.SelectRow["RegId"]);
                    // Exactly one check-in row shows that the saved auto sign-in was still applied
                    // after the port error.
                    Assert.Equal(1, q.GetInt("select count(*) from tj_check_in where reg_id = ?", regId));
                    form.Close();
                }
            }
            finally
            {
                xml = new XmlControl();
                xml.SetNodeValue("Config/sfz/usesfz", use);
                xml.SetNodeValue("Config/sfz/uselogo", logo);
                xml.SetNodeValue("Config/RegForm/AutoSign", sign);
            }
        }

        /// <summary>A contact opened with 修改 is the one saved, with its own default flag, though another row is focused at the save.</summary>
        [Fact]
        public void AContactOpenedForEditingIsTheOneSavedWhenAnotherRowIsFocused()
        {
            using (new MessageBoxes(DialogResult.Yes))
            {
                ClientAccess form = Open(ClientAccess.QueryAcs.register, ClientAccess.BookOrReg.reg);
                FillClient(form, "陶联系", "13900000011");
                Call(form, "btnMealRegister_Save_Click");
                // The client id comes from SelectRow, which the save filled along with RegId.
                int cid = Convert.ToInt32(ClientAccess.SelectRow["cId"]);
                string err = "";
                new Kh_client_contactBF().Insert(new Kh_client_contactBE { Cid = cid, Contact_type_id = 2, Content = "0571-1111111" }, ref err, 6);
                // Reloads the form's contact list so the contact just inserted appears among its
                // rows.
                form.RefreshCustExInfo(cid);
                FrontDeskServices.ClientAccessAgainTests.ContactChangedWithAnotherFocused(form, "0571-1111111", "0571-2222222", "13900000011");
                // The mobile keeps default flag 1, the edited landline becomes 0571-2222222 with
                // flag 0, and the old landline text is gone.
                Assert.Equal("13900000011:1,0571-2222222:0", q.GetScalar("select group_concat(content || ':' || is_defalt_show order by client_contact_id) from kh_client_contact where cid = ? and content in ('13900000011', '0571-1111111', '0571-2222222')", cid));
                form.Close();
            }
        }
    }
}
