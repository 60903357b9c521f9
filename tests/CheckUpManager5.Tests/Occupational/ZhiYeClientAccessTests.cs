using System;
using System.Data;
using System.Windows.Forms;
using CheckUpManager5.Tests.DepartmentEntry;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace CheckUpManager5.Tests.Occupational
{
    /// <summary>
    /// The occupational registration (ZhiYeClientAccess) as the main window opens it when
    /// Config/zyb/usezyb is on: a new client registered for his combos with his check category
    /// and years of exposure.
    /// </summary>
    public class ZhiYeClientAccessTests
    {
        readonly ZybData data = new ZybData();

        internal static ZhiYeClientAccess Open()
        {
            foreach (string k in new[] { "cId", "RegId", "meal_Name", "barCode", "Trade_Id", "Trade_Name", "bus_Id", "bus_Name" })
            {
                ZhiYeClientAccess.SelectRow.Remove(k);
                ZhiYeClientAccess.SelectRow.Add(k, "");
            }
            ZhiYeClientAccess.qAcs = ZhiYeClientAccess.QueryAcs.register;
            ZhiYeClientAccess.bOr = ZhiYeClientAccess.BookOrReg.reg;
            ZhiYeClientAccess frm = new ZhiYeClientAccess(EntryData.Admin(), ZhiYeClientAccess.ShowArea.登记预约);
            frm.Show();
            return frm;
        }

        /// <summary>Types the new client's particulars and chooses the combo, as the desk does.</summary>
        internal static void Fill(ZhiYeClientAccess frm, string name, int comId)
        {
            Particulars(frm, name);
            DataTable combos = new DataTable();
            combos.Columns.Add("COM_ID");
            combos.Columns.Add("COM_NAME");
            combos.Columns.Add("PRICE");
            combos.Columns.Add("DISCOUNT");
            combos.Rows.Add(comId, "一般检查", "10", "1");
            EntryData.Field<GridControl>(frm, "grdMeal_Select").DataSource = combos;
        }

        /// <summary>The new client's name, sex (a man: the meal tree is his) and birthday.</summary>
        static void Particulars(ZhiYeClientAccess frm, string name)
        {
            EntryData.Field<TextEdit>(frm, "txtUserName_All").Text = name;
            EntryData.Field<LookUpEdit>(frm, "lookUp_Sex").EditValue = 1;
            EntryData.Field<DateEdit>(frm, "txtBirthday").EditValue = new DateTime(1985, 5, 6);
        }

        /// <summary>
        /// A new meal of its own name, as ClientAccessTests.DiscountedMeal: 一般检查 10 and 血常规 30
        /// at 0.85 in it (34, a discount the screen would round); its name.
        /// </summary>
        string DiscountedMeal()
        {
            string meal = "八五折职业套餐" + data.Q.GetInt("select seq_tc_meal.nextval from dual");
            Registration.ClientAccessTests.DiscountedMeal(meal, 0.85m);
            return meal;
        }

        /// <summary>The meal double-clicked in the meal tree, as the desk picks it.</summary>
        static void PickMeal(ZhiYeClientAccess frm, string meal)
        {
            TreeList tree = EntryData.Field<TreeList>(frm, "treeMealGroup");
            tree.FocusedNode = Registration.ClientAccessTests.Find(tree.Nodes, meal);
            EntryData.Call(frm, "treeMealGroup_DoubleClick", null, null);
        }

        /// <summary>The combo double-clicked in that list: taken off the chosen ones (grvMeal_Select) or added from the others (grvMeal_NoSelect).</summary>
        internal static void Move(Form frm, string list, int comId)
        {
            GridView view = EntryData.Field<GridView>(frm, list);
            view.FocusedRowHandle = FrontDeskServices.ClientAccessAgainTests.RowOf(view, "COM_ID", comId.ToString());
            EntryData.Call(frm, list + "_DoubleClick", null, null);
        }

        /// <summary>The group (groupId) chosen as the desk does: its name typed, Enter, and Enter on it in the list.</summary>
        internal static void PickGroup(Form frm, string name, int groupId)
        {
            EntryData.Field<PopupContainerEdit>(frm, "lueGroupName").EditValue = name;
            EntryData.Call(frm, "lueGroupName_KeyDown_1", null, new KeyEventArgs(Keys.Enter));
            TreeList groups = EntryData.Field<TreeList>(frm, "trlGroupStruct");
            foreach (TreeListNode n in groups.Nodes)
            {
                if (Convert.ToInt32(n.GetValue("GROUP_ID")) == groupId) groups.FocusedNode = n;
            }
            EntryData.Call(frm, "trlGroupStruct_KeyDown", groups, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// A worker registered for a meal of 一般检查 10 and 血常规 30 at 0.9 (9 and 27), in the
        /// group's batch (null: on his own), found among today's registrations (今日登记); his reg_id.
        /// </summary>
        internal static int Registered(ZhiYeClientAccess frm, string name, ZybData group)
        {
            CheckUpBF.QueryBF q = new CheckUpBF.QueryBF();
            string meal = "九折职业加减套餐" + q.GetInt("select seq_tc_meal.nextval from dual");
            Registration.ClientAccessTests.DiscountedMeal(meal);
            Choose(frm, name, meal);
            if (group != null)
            {
                PickGroup(frm, group.GroupName, group.GroupId);
                EntryData.Field<LookUpEdit>(frm, "lueGrouPici").EditValue = group.BatchId;
            }
            EntryData.Call(frm, "btnMealRegister_Save_Click", null, null);
            string barcode = EntryData.Field<TextEdit>(frm, "txtBarCode").Text;
            EntryData.Field<SimpleButton>(frm, "btnQuery_BorR").Text = "今日登记";
            EntryData.Call(frm, "btnQuery_BorR_Click", null, null);
            GridView today = EntryData.Field<GridView>(frm, "grvQuery");
            today.FocusedRowHandle = FrontDeskServices.ClientAccessAgainTests.RowOf(today, "体检号", barcode);
            return q.GetRegIDByBarcode(barcode);
        }

        /// <summary>A new client with 3 years of exposure and the meal picked.</summary>
        static void Choose(ZhiYeClientAccess frm, string name, string meal)
        {
            Particulars(frm, name);
            EntryData.Field<TextEdit>(frm, "txtJhgl").Text = "3";
            PickMeal(frm, meal);
        }

        [Fact]
        public void ANewClientIsRegisteredWithHisCheckCategoryAndYearsOfExposure()
        {
            ZhiYeClientAccess frm = Open();
            string name = "王工" + data.Q.GetInt("select seq_kh_client.nextval from dual");
            Fill(frm, name, 1);
            LookUpEdit trades = EntryData.Field<LookUpEdit>(frm, "lookUp_TraceType");
            trades.EditValue = ((DataTable)trades.Properties.DataSource).Select("TRADE_TYPE_NAME = '职业病'")[0]["TRADE_TYPE_ID"];
            EntryData.Field<LookUpEdit>(frm, "lookUp_jclb").EditValue = 2;
            EntryData.Field<TextEdit>(frm, "txtJhgl").Text = "6";
            using (MessageBoxes boxes = new MessageBoxes())
            {
                EntryData.Call(frm, "btnMealRegister_Save_Click", null, null);
            }
            int regId = data.Q.GetInt("select max(r.reg_id) from tj_regist r inner join kh_client c on c.cid = r.cid where c.name = ?", name);
            Assert.NotEqual(0, regId);
            Assert.Equal(23, data.Q.GetInt("select check_state_id from tj_regist where reg_id = ?", regId));
            Assert.Equal(1, data.Q.GetInt("select count(*) from tj_person_meal where reg_id = ? and com_id = 1", regId));
            Assert.Equal(2, data.Q.GetInt("select jclb from kh_client_zyb where regid = ?", regId));
            Assert.Equal("6", data.Q.GetScalar("select harmfulyears from kh_client_zyb where regid = ?", regId));
            Assert.True(new CheckUpBF.Kh_client_zybBF().IsZYB(regId));
            Assert.Equal("1985-05-06", data.Q.GetScalar("select to_char(c.birthday, 'yyyy-mm-dd') from kh_client c join tj_regist r on r.cid = c.cid where r.reg_id = ?", regId));
            Assert.Equal("10.00", data.Q.GetScalar("select should_pay from sf_check_pay where reg_id = ? and pay_type_id = 1", regId));
            frm.Close();
        }

        [Fact]
        public void TodaysRegistrationsAreListedWithTheirApprovalStateWhereApprovalControlsPrinting()
        {
            ZhiYeClientAccess frm = Open();
            string name = "赵工" + data.Q.GetInt("select seq_kh_client.nextval from dual");
            Fill(frm, name, 1);
            EntryData.Field<TextEdit>(frm, "txtJhgl").Text = "2";
            using (new MessageBoxes())
            {
                EntryData.Call(frm, "btnMealRegister_Save_Click", null, null);
            }
            frm.GetType().GetField("isHaiShenHe", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(frm, true);
            EntryData.Field<SimpleButton>(frm, "btnQuery_BorR").Text = "今日登记";
            EntryData.Call(frm, "btnQuery_BorR_Click", null, null);
            DataRow[] rows = ((DataTable)EntryData.Field<GridControl>(frm, "grdQuery").DataSource).Select("姓名 = '" + name + "'");
            Assert.Single(rows);
            Assert.Equal("未审核", rows[0]["审核状态"].ToString());
            frm.Close();
        }

        [Fact]
        public void AClientWithoutYearsOfExposureIsNotRegistered()
        {
            ZhiYeClientAccess frm = Open();
            string name = "李工" + data.Q.GetInt("select seq_kh_client.nextval from dual");
            Fill(frm, name, 1);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                EntryData.Call(frm, "btnMealRegister_Save_Click", null, null);
                Assert.Contains("接害工龄必须填写", boxes.All);
            }
            Assert.Equal(0, data.Q.GetInt("select count(*) from tj_regist r inner join kh_client c on c.cid = r.cid where c.name = ?", name));
            frm.Close();
        }

        /// <summary>
        /// A new client's booking (his particulars saved, 预约) of a meal charged below its combos'
        /// prices (一般检查 10 and 血常规 30 at 0.85) charges them what the meal does, 8.50 and 25.50;
        /// found again among today's bookings in the same window (新预约, 今日预约), the meal's combos
        /// taken off and 内科检查 (20) put on, booked again, it holds 内科检查 at 20 alone.
        /// </summary>
        [Fact]
        public void ABookingOfAMealAndTheComboAddedToItAreChargedAsTheMealCharges()
        {
            string meal = DiscountedMeal(), name = "孙约" + data.Q.GetInt("select seq_kh_client.nextval from dual");
            using (new MessageBoxes())
            {
                ZhiYeClientAccess frm = Open();
                PickGroup(frm, "个人", 7303);
                Particulars(frm, name);
                EntryData.Field<TextEdit>(frm, "txtJhgl").Text = "3";
                EntryData.Call(frm, "btnSave_Click", null, null);
                EntryData.Call(frm, "btnBooking_Click", null, null);
                PickMeal(frm, meal);
                EntryData.Call(frm, "btnMealRegister_Save_Click", null, null);
                string barcode = EntryData.Field<TextEdit>(frm, "txtBarCode").Text;
                int regId = data.Q.GetRegIDByBarcode(barcode);
                Assert.Equal("1:8.50,3:25.50", Registration.ClientAccessTests.Charged(regId));

                EntryData.Call(frm, "新预约ToolStripMenuItem_Click", null, null);
                EntryData.Field<SimpleButton>(frm, "btnQuery_BorR").Text = "今日预约";
                EntryData.Call(frm, "btnQuery_BorR_Click", null, null);
                GridView bookings = EntryData.Field<GridView>(frm, "grvQuery");
                bookings.FocusedRowHandle = FrontDeskServices.ClientAccessAgainTests.RowOf(bookings, "体检号", barcode);
                EntryData.Call(frm, "grvQuery_DoubleClick", null, null);
                Move(frm, "grvMeal_Select", 1);
                Move(frm, "grvMeal_Select", 3);
                Move(frm, "grvMeal_NoSelect", 2);
                EntryData.Call(frm, "btnMealRegister_Save_Click", null, null);
                Assert.Equal("2:20.00", Registration.ClientAccessTests.Charged(regId));
                Assert.Equal(22, data.Q.GetInt("select check_state_id from tj_regist where reg_id = ?", regId));
                frm.Close();
            }
        }

        /// <summary>
        /// A client registered for a meal charged below its combos' prices, picked in the tree, with
        /// 内科检查 (20) added: the meal's combos are charged what the meal charges (8.50 and 25.50),
        /// all are kept under the meal, and his charge is 54.
        /// </summary>
        [Fact]
        public void ARegistrationOfAMealKeepsTheMealAndItsPrices()
        {
            string meal = DiscountedMeal(), name = "钱登" + data.Q.GetInt("select seq_kh_client.nextval from dual");
            ZhiYeClientAccess frm = Open();
            Choose(frm, name, meal);
            Move(frm, "grvMeal_NoSelect", 2);
            using (new MessageBoxes())
            {
                EntryData.Call(frm, "btnMealRegister_Save_Click", null, null);
            }
            int regId = data.Q.GetRegIDByBarcode(EntryData.Field<TextEdit>(frm, "txtBarCode").Text);
            Assert.Equal("1:8.50,2:20.00,3:25.50", Registration.ClientAccessTests.Charged(regId));
            Assert.Equal(3, data.Q.GetInt("select count(*) from tj_person_meal p join tc_meal m on m.meal_id = p.meal_id where p.reg_id = ? and m.meal_name = ?", regId, meal));
            Assert.Equal("54.00", data.Q.GetScalar("select should_pay from sf_check_pay where reg_id = ? and pay_type_id = 1", regId));
            frm.Close();
        }

        /// <summary>
        /// A member of a group registered in its batch (the group picked from its list), with
        /// 内科检查 and 血常规 taken off, put back and taken off again (the screen counts it at the
        /// meal's 25.50 each time: 28.5, 54, 28.5): his combos are charged as the meal charges
        /// them, the group's charge for him is the screen's, so the cashier finds it by his
        /// barcode (团体预约编号) and takes it.
        /// </summary>
        [Fact]
        public void AGroupMembersRegistrationIsChargedToTheGroupUnderHisBarcode()
        {
            data.Group();
            string meal = DiscountedMeal(), name = "周团" + data.Q.GetInt("select seq_kh_client.nextval from dual");
            ZhiYeClientAccess frm = Open();
            Choose(frm, name, meal);
            Move(frm, "grvMeal_NoSelect", 2);
            TextEdit total = EntryData.Field<TextEdit>(frm, "txtSj_Money_Item");
            Move(frm, "grvMeal_Select", 3);
            Assert.Equal(28.5m, decimal.Parse(total.Text));
            Move(frm, "grvMeal_NoSelect", 3);
            Assert.Equal(54m, decimal.Parse(total.Text));
            Move(frm, "grvMeal_Select", 3);
            Assert.Equal(28.5m, decimal.Parse(total.Text));
            PickGroup(frm, data.GroupName, data.GroupId);
            EntryData.Field<LookUpEdit>(frm, "lueGrouPici").EditValue = data.BatchId;
            using (new MessageBoxes())
            {
                EntryData.Call(frm, "btnMealRegister_Save_Click", null, null);
            }
            string barcode = EntryData.Field<TextEdit>(frm, "txtBarCode").Text;
            Assert.Equal("1:8.50,2:20.00", Registration.ClientAccessTests.Charged(data.Q.GetRegIDByBarcode(barcode)));
            Assert.Equal(data.Q.GetRegIDByBarcode(barcode), data.Q.GetInt("select reg_id from sf_check_pay where group_id = ? and gr_batch_id = ?", data.GroupId, data.BatchId));
            Assert.Equal("28.50", data.Q.GetScalar("select should_pay from sf_check_pay where group_id = ? and gr_batch_id = ?", data.GroupId, data.BatchId));
            frm.Close();
            Assert.Contains("增加记录成功!", Billing.FrmClientPayTests.PaidByTheGroupBookingNumber(barcode));
        }

        /// <summary>
        /// A worker registered for a meal at 0.9 (charged 36) changed through 此客户加减项: in its
        /// dialog 一般检查 taken off counts as he is charged for it (-9) and 内科检查 put on (11);
        /// 确认操作 saves it: he holds 血常规 27 and 内科检查 20, his unpaid charge 47.
        /// </summary>
        [Fact]
        public void AWorkersCombosChangedThroughHisDialogAreSavedAtWhatHeIsCharged()
        {
            decimal[] shown = new decimal[2];
            using (MessageBoxes boxes = new MessageBoxes().On<ClientAccessNew>(d =>
            {
                for (int com = 1; com <= 2; com++)
                {
                    TreeList tree = Registration.ClientAccessTests.FocusCombo(d, com);
                    EntryData.Call(d, tree.Name + "_KeyDown", tree, new KeyEventArgs(Keys.Space));
                    shown[com - 1] = decimal.Parse(EntryData.Field<TextEdit>(d, "txtMoney_Item").Text);
                }
                EntryData.Call(d, "simpleButton2_Click", null, null);
            }))
            {
                ZhiYeClientAccess frm = Open();
                int regId = Registered(frm, "冯加减" + data.Q.GetInt("select seq_kh_client.nextval from dual"), null);
                EntryData.Call(frm, "此客户加减项ToolStripMenuItem_Click", null, null);
                Assert.Equal(new[] { -9m, 11m }, shown);
                Assert.Equal(11m, decimal.Parse(EntryData.Field<TextEdit>(frm, "txtMoney_AddStract").Text));
                EntryData.Call(frm, "btnOk_AddStract_Click", null, null);
                Assert.Contains("加减项保存成功！", boxes.All);
                Assert.Equal("2:20.00,3:27.00", Registration.ClientAccessTests.Charged(regId));
                Assert.Equal("47.00", data.Q.GetScalar("select should_pay from sf_check_pay where reg_id = ? and pay_type_id = 1", regId));
                frm.Close();
            }
        }

        /// <summary>
        /// A group member registered in the batch, opened from today's list: 确认操作 with nothing
        /// changed saves nothing; 一般检查 taken off and 内科检查 put on the tab's lists, counted and
        /// confirmed, he holds 血常规 27 and 内科检查 20, the group charged 加项 20 and 退项 9 for the batch.
        /// </summary>
        [Fact]
        public void AGroupMembersCombosChangedOnTheTabAreChargedToTheGroupForHisBatch()
        {
            data.Group();
            using (MessageBoxes boxes = new MessageBoxes())
            {
                ZhiYeClientAccess frm = Open();
                int regId = Registered(frm, "郑加减" + data.Q.GetInt("select seq_kh_client.nextval from dual"), data);
                EntryData.Call(frm, "grvQuery_DoubleClick", null, null);
                EntryData.Call(frm, "btnOk_AddStract_Click", null, null);
                Assert.Contains("没有进行加减项操作，请先选择加项或减项！", boxes.All);
                Assert.Equal(0, data.Q.GetInt("select count(*) from booking_addandremoveitem where reg_id = ?", regId));
                Move(frm, "grvSelect_AddSubtract_Item", 1);
                Move(frm, "grvNoSelect_AddSubtract_Item", 2);
                EntryData.Call(frm, "btnChangeDisCount_AddStract_Click", null, null);
                EntryData.Call(frm, "btnOk_AddStract_Click", null, null);
                Assert.Equal("2:20.00,3:27.00", Registration.ClientAccessTests.Charged(regId));
                Assert.Equal("3:20.00,4:9.00", data.Q.GetScalar("select group_concat(pay_type_id || ':' || should_pay order by pay_type_id) from sf_check_pay"
                    + " where group_id = ? and gr_batch_id = ? and pay_type_id in (3, 4)", data.GroupId, data.BatchId));
                frm.Close();
            }
        }

        /// <summary>
        /// A worker's first certificate opened with 修改 and its number changed, his second one
        /// focused before 保存: the first takes the new number, the second keeps its own.
        /// </summary>
        [Fact]
        public void ACertificateOpenedForEditingIsTheOneSavedWhenAnotherRowIsFocused()
        {
            using (new MessageBoxes())
            {
                ZhiYeClientAccess frm = Open();
                int regId = Registered(frm, "褚证件" + data.Q.GetInt("select seq_kh_client.nextval from dual"), null);
                int cid = data.Q.GetInt("select cid from tj_regist where reg_id = ?", regId);
                string err = "";
                foreach (string code in new[] { "A100", "B200" })
                {
                    new CheckUpBF.Kh_client_certificateBF().Insert(new CheckUpBE.Kh_client_certificateBE { Cid = cid, Client_certificate_type_id = 1, Certificate_code = code }, ref err, 6);
                }
                EntryData.Call(frm, "grvQuery_DoubleClick", null, null);
                GridView papers = EntryData.Field<GridView>(frm, "grv_PaperInfo");
                papers.FocusedRowHandle = FrontDeskServices.ClientAccessAgainTests.RowOf(papers, "CERTIFICATE_CODE", "A100");
                EntryData.Call(frm, "barPaperInfo_Modify_ItemClick", null, null);
                EntryData.Field<TextEdit>(frm, "txtPaperNumber").Text = "A101";
                papers.FocusedRowHandle = FrontDeskServices.ClientAccessAgainTests.RowOf(papers, "CERTIFICATE_CODE", "B200");
                EntryData.Call(frm, "btnSaveAndContinue_PaperInfo_Click", null, null);
                Assert.Equal("A101,B200", data.Q.GetScalar("select group_concat(certificate_code order by client_certificate_id) from kh_client_certificate where cid = ?", cid));
                frm.Close();
            }
        }

        /// <summary>
        /// A worker's second contact opened with 修改 and changed, his first (shown by default)
        /// focused before 保存: the second takes the change and stays not default, the first
        /// keeps its own.
        /// </summary>
        [Fact]
        public void AContactOpenedForEditingIsTheOneSavedWhenAnotherRowIsFocused()
        {
            using (new MessageBoxes())
            {
                ZhiYeClientAccess frm = Open();
                int regId = Registered(frm, "褚联系" + data.Q.GetInt("select seq_kh_client.nextval from dual"), null);
                int cid = data.Q.GetInt("select cid from tj_regist where reg_id = ?", regId);
                string err = "";
                new CheckUpBF.Kh_client_contactBF().Insert(new CheckUpBE.Kh_client_contactBE { Cid = cid, Contact_type_id = 1, Content = "13800000001", Is_defalt_show = 1 }, ref err, 6);
                new CheckUpBF.Kh_client_contactBF().Insert(new CheckUpBE.Kh_client_contactBE { Cid = cid, Contact_type_id = 2, Content = "13800000002" }, ref err, 6);
                EntryData.Call(frm, "grvQuery_DoubleClick", null, null);
                FrontDeskServices.ClientAccessAgainTests.ContactChangedWithAnotherFocused(frm, "13800000002", "13900000002", "13800000001");
                Assert.Equal("13800000001:1,13900000002:0", data.Q.GetScalar("select group_concat(content || ':' || is_defalt_show order by client_contact_id) from kh_client_contact where cid = ?", cid));
                frm.Close();
            }
        }
    }
}
