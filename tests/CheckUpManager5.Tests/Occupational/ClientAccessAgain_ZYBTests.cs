/*
 * Drives the occupational registration form ClientAccessAgain_ZYB the way a clerk would. Each test
 * opens the form, sets its controls by name and invokes its private handlers with Call. It then
 * checks the rows the save left behind, through ZybData's query object and the business classes.
 * Message boxes and child dialogs are answered inside a MessageBoxes scope: each On handler acts
 * on a dialog of the given type (picking a meal, a group or a schedule), and the assertions search
 * the scope's All text. Register chains FillClient, the save button and a barcode lookup, so a
 * test gets either the new registration id or 0 when the save is refused.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpInterFace;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using Xunit;
using static CheckUpManager5.Tests.Registration.ClientAccessTests;

namespace CheckUpManager5.Tests.Occupational
{
    /// <summary>The occupational registration screen as the workstation's 职业病登记 opens it.</summary>
    public class ClientAccessAgain_ZYBTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test gets its own
        /// ZybData; its Entry adds a dictionary entry under a category and returns the new id.
        /// </summary>
        readonly ZybData data = new ZybData();

        /// <summary>What the workstation does for 职业病登记.</summary>
        static ClientAccessAgain_ZYB Open()
        {
            // Init_ClientAccessAgain builds the form for the worker that Worker() returns. Show
            // and DoEvents let the form's pending load work run before the tests touch its
            // controls.
            ClientAccessAgain_ZYB form = ClientAccessAgain_ZYB.Init_ClientAccessAgain(Worker());
            form.Show();
            Application.DoEvents();
            return form;
        }

        static void Press(ClientAccessAgain_ZYB form, string caption)
        {
            WindowsUIButtonPanel panel = Get<WindowsUIButtonPanel>(form, "winUIBtnPanel");
            // Presses the panel button with this caption by calling the panel's click handler
            // directly, with event arguments built from that button.
            Call(form, "winUIBtnPanel_ButtonClick", panel, new ButtonEventArgs(panel.Buttons[caption]));
        }

        /// <summary>The meal double-clicked in the meal dialog.</summary>
        static void PickMeal(ClientAccess_SelectMeal d)
        {
            TreeList tree = Get<TreeList>(d, "treeMealGroup");
            // Answers the meal dialog by focusing the node captioned 入职体检套餐 and double-clicking
            // it. The first test expects this pick to produce three meal-1 combo rows and a
            // should_pay of 60.00.
            tree.FocusedNode = Find(tree.Nodes, "入职体检套餐");
            Call(d, "treeMealGroup_DoubleClick");
        }

        /// <summary>A new worker's name, sex, birthday and mobile, and the meal picked.</summary>
        static void FillClient(ClientAccessAgain_ZYB form, string name, string mobile)
        {
            Get<TextEdit>(form, "txtUserName_All").Text = name;
            // Sex is set through its lookup value, 1, not through a caption; the birthday is a
            // fixed date.
            Get<LookUpEdit>(form, "lookUp_Sex").EditValue = 1;
            Get<DateEdit>(form, "txtBirthday").DateTime = new DateTime(1982, 4, 1);
            Get<ButtonEdit>(form, "btnMobile").Text = mobile;
            // The meal button's handler opens ClientAccess_SelectMeal, which the enclosing
            // MessageBoxes scope answers, usually with PickMeal.
            Call(form, "btnSelectMeal_ButtonClick", form, null);
        }

        /// <summary>A new worker registered with the meal picked; his registration.</summary>
        static int Register(ClientAccessAgain_ZYB form, string name, string mobile)
        {
            FillClient(form, name, mobile);
            Press(form, "保存登记");
            string barcode = Get<TextEdit>(form, "txtBarCode").Text;
            // An empty barcode box after the save is taken as "nothing saved", so 0 is returned;
            // ARegistrationWithoutATypeIsRefused relies on this. Otherwise the id is read back
            // from the barcode that the save filled in.
            return barcode == "" ? 0 : new QueryBF().GetRegIDByBarcode(barcode);
        }

        [Fact]
        public void RegisteringAWorkerKeepsHisWorkAndHazardsUnderTheOccupationalTrade()
        {
            // Creates dictionary entries for the worker type, workshop, trade and two hazards. The
            // two hazards share category 10004, which is the category the hazard dictionary test
            // shows the plus button opening with.
            int welder = data.Entry(10001, "电焊工"), shop = data.Entry(10002, "焊接车间"), trade = data.Entry(10003, "制造业");
            int fume = data.Entry(10004, "电焊烟尘"), noise = data.Entry(10004, "噪声");
            // Question boxes are answered Yes and the meal dialog is answered with PickMeal, so
            // the whole save runs without a clerk.
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes).On<ClientAccess_SelectMeal>(PickMeal))
            {
                ClientAccessAgain_ZYB form = Open();
                Get<TextEdit>(form, "txtWorkerCode").Text = "G-017";
                Get<TextEdit>(form, "txtWorkYears").Text = "12";
                Get<TextEdit>(form, "txtHarmfulYears").Text = "8";
                Get<LookUpEdit>(form, "lookUp_WorkerType").EditValue = welder;
                Get<LookUpEdit>(form, "lookUp_Workshop").EditValue = shop;
                Get<LookUpEdit>(form, "lookUp_IndustryType").EditValue = trade;
                // The checked combo takes its value as ids joined by ';'. The harmfulfactors
                // column is later expected to hold exactly that string.
                Get<CheckedComboBoxEdit>(form, "chkHarmfulFactors").EditValue = fume + ";" + noise;
                int regId = Register(form, "孙焊工", "13922220001");

                // boxes.All is the assertion message, so a refused save reports the texts that
                // were shown.
                Assert.True(regId > 0, boxes.All);
                Assert.Equal("孙焊工", data.Q.GetScalar("select c.name from tj_regist r join kh_client c on c.cid = r.cid where r.reg_id = ?", regId));
                Assert.True(new Kh_client_zybBF().IsZYB(regId));
                DataTable zyb = new Kh_client_zybBF().GetDataByRegId(regId);
                // The occupational columns come back as text: the years exactly as typed, and the
                // lookup values as their ids turned to strings.
                Assert.Equal("G-017", zyb.Rows[0]["workercode"]);
                Assert.Equal("12", zyb.Rows[0]["workyears"]);
                Assert.Equal("8", zyb.Rows[0]["harmfulyears"]);
                Assert.Equal(welder.ToString(), zyb.Rows[0]["workertype"]);
                Assert.Equal(shop.ToString(), zyb.Rows[0]["workshop"]);
                Assert.Equal(trade.ToString(), zyb.Rows[0]["industrytype"]);
                Assert.Equal(fume + ";" + noise, zyb.Rows[0]["harmfulfactors"]);
                // Picking 入职体检套餐 must leave three combo rows under meal 1 and a pay-type-1 charge
                // of 60.00.
                Assert.Equal(3, data.Q.GetInt("select count(*) from tj_person_meal where reg_id = ? and meal_id = 1", regId));
                Assert.Equal("60.00", data.Q.GetScalar("select should_pay from sf_check_pay where reg_id = ? and pay_type_id = 1", regId));
                Assert.DoesNotContain("失败", boxes.All);
                form.Close();
            }
        }

        [Fact]
        public void AWorkerOfACompanyIsRegisteredInItsBatchWithTheCombosOfItsMeal()
        {
            // Prepares the company data that this test reads back as GroupId, GroupName, BatchId
            // and MaleMealId.
            data.Group();
            // Copies meal 1's combo rows onto the male meal, so it carries the same three combos
            // the first test counts for meal 1. That copy is why three rows are asserted below.
            data.Q.execSql("insert into tc_meal_com (meal_id, com_id, price, pay_price, discount, place) select ?, com_id, price, pay_price, discount, place from tc_meal_com where meal_id = 1", data.MaleMealId);
            // Gives the meal type 2 and equal prices of 60. Its name is read back so the meal
            // dialog handler can find its node by caption.
            data.Q.execSql("update tc_meal set meal_type_id = 2, s_price = 60, m_price = 60 where meal_id = ?", data.MaleMealId);
            string meal = data.Q.GetScalar("select meal_name from tc_meal where meal_id = ?", data.MaleMealId);
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes)
                .On<ClientAccess_SelectGroup>(d =>
                {
                    TreeList tree = Get<TreeList>(d, "treeMealGroup");
                    // The group node is found by its KEYID field equal to GroupId, not by caption.
                    tree.FocusedNode = tree.FindNodeByFieldValue("KEYID", data.GroupId);
                    Call(d, "treeMealGroup_DoubleClick");
                })
                .On<ClientAccess_SelectMeal>(d =>
                {
                    TreeList tree = Get<TreeList>(d, "treeMealGroup");
                    tree.FocusedNode = Find(tree.Nodes, meal);
                    Call(d, "treeMealGroup_DoubleClick");
                }))
            {
                ClientAccessAgain_ZYB form = Open();
                // The group button opens ClientAccess_SelectGroup, which the handler above
                // answers. The chosen group's name then shows in btnEditGroup, and the batch is
                // set only after that.
                Call(form, "btnEditGroup_ButtonClick", form, null);
                Assert.Equal(data.GroupName, Get<ButtonEdit>(form, "btnEditGroup").Text);
                Get<LookUpEdit>(form, "lueGrouPici").EditValue = data.BatchId;
                int regId = Register(form, "陈工人", "13922220007");

                Assert.True(regId > 0, boxes.All);
                DataTable reg = data.Q.GetTable("select reg_group_code, gr_batch_id from tj_regist where reg_id = ?", regId);
                Assert.Equal(data.GroupId, Convert.ToInt32(reg.Rows[0]["reg_group_code"]));
                Assert.Equal(data.BatchId, Convert.ToInt32(reg.Rows[0]["gr_batch_id"]));
                // A company registration must leave exactly one sf_check_pay row.
                Assert.Equal(1, data.Q.GetInt("select count(*) from sf_check_pay where reg_id = ?", regId));
                DataTable combos = data.Q.GetTable("select m.com_name, c.com_name name from tj_person_meal m join tc_com c on c.com_id = m.com_id where m.reg_id = ? and m.meal_id = ?", regId, data.MaleMealId);
                Assert.Equal(3, combos.Rows.Count);
                foreach (DataRow combo in combos.Rows)
                {
                    // Each person-meal row must carry the same combo name as its tc_com row.
                    Assert.Equal(combo["name"], combo["com_name"]);
                }
                Assert.True(new Kh_client_zybBF().IsZYB(regId));
                form.Close();
            }
        }

        [Fact]
        public void AHazardAddedInTheDictionaryThePlusButtonOpensIsOfferedAtOnce()
        {
            // These locals are filled by the dictionary handler, so the test can check what the
            // form opened the dictionary with and which entry was added.
            int category = 0, added = 0;
            using (new MessageBoxes().On<Frm_WZ_ZDB>(d =>
            {
                // what the dictionary does when an entry is added: it calls back the screen
                category = Get<int>(d, "zdflbId");
                // Adds the entry under whatever category the form passed in zdflbId, then calls
                // the form's refresh delegate before closing the dictionary.
                added = data.Entry(category, "矽尘");
                Get<Action>(d, "refresh")();
                d.Close();
            }))
            {
                ClientAccessAgain_ZYB form = Open();
                CheckedComboBoxEdit factors = Get<CheckedComboBoxEdit>(form, "chkHarmfulFactors");
                // Buttons[1] of the checked combo is the button whose handler opens Frm_WZ_ZDB.
                Call(form, "chkHarmfulFactors_ButtonClick", factors, new ButtonPressedEventArgs(factors.Properties.Buttons[1]));
                Assert.Equal(10004, category);
                // The new id must appear exactly once in the combo's data source once the
                // dictionary closes.
                Assert.Single(((DataTable)factors.Properties.DataSource).Select("WZ_ZDB_ID = " + added));
                form.Close();
            }
        }

        [Fact]
        public void TheQuestionnaireIsFilledForTheSavedRegistrationOnly()
        {
            // Inserts a pe_page with code ZYB only when the lookup finds none, so the
            // questionnaire has a page to open.
            if (data.Q.GetScalar("select min(id) from pe_page where code = 'ZYB'") == "")
            {
                data.Q.execSql("insert into pe_page (id, code, name, state, createtime) values ('zyb-page', 'ZYB', '职业史问卷', 1, sysdate)");
            }
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes).On<ClientAccess_SelectMeal>(PickMeal))
            {
                ClientAccessAgain_ZYB form = Open();
                WindowsUIButtonPanel info = Get<WindowsUIButtonPanel>(form, "winUIBtnPan_SaveExtendInfo");
                // The questionnaire button is enabled even before a save; pressing it then only
                // yields the '请先保存登记' message.
                Assert.True(info.Buttons["填写问卷"].Properties.Enabled);
                Call(form, "winUIBtnPan_SaveExtendInfo_ButtonClick", info, new ButtonEventArgs(info.Buttons["填写问卷"]));
                Assert.Contains("请先保存登记", boxes.All);

                int regId = Register(form, "周问卷", "13922220002");
                Press(form, "填写问卷");
                PageEditor.UI.FrmView view = null;
                // The questionnaire view is picked from the open forms by its regId field, so a
                // view opened for another registration is not taken.
                foreach (Form f in Application.OpenForms)
                {
                    if (f is PageEditor.UI.FrmView && Get<int>(f, "regId") == regId) view = (PageEditor.UI.FrmView)f;
                }
                Assert.NotNull(view);
                // Saving the view must leave exactly one pe_main row for this registration.
                Call(view, "Save");
                Assert.Equal(1, data.Q.GetInt("select count(*) from pe_main where regid = ?", regId));
                view.Close();
                form.Close();
            }
        }

        [Fact]
        public void TheSavedRegistrationIsArrangedItsItemsOpenedAndItsGuideSheetPreviewed()
        {
            string itemsOf = null;
            XmlControl config = new XmlControl();
            // The guide-sheet printer name is read, replaced for the test and written back in
            // finally, so the setting is unchanged after the test.
            string printer = config.GetNodeValue("Config/PrinterSetting/zydPrinterName");
            config.SetNodeValue("Config/PrinterSetting/zydPrinterName", "指引单打印机");
            try
            {
                using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes).On<ClientAccess_SelectMeal>(PickMeal).On<ClientAccess_ArrangeCheck>(d =>
                {
                    // Gives the arrange dialog today's start date. Its button click is posted with
                    // BeginInvoke, so it runs from the message loop after this handler returns
                    // rather than inside it.
                    Get<DateEdit>(d, "dateSetPJ_Start").DateTime = DateTime.Today;
                    d.BeginInvoke(new Action(() => Call(d, "btnSetPJ_Click", d, EventArgs.Empty)));
                }))
                {
                    ClientAccessAgain_ZYB form = Open();
                    int regId = Register(form, "王排检", "13922220006");
                    Press(form, "排检");
                    // This handler is registered only after 排检 has run. It records the barcode the
                    // add/remove-items dialog opened with, then closes the dialog.
                    boxes.On<ClientAccess_AddRemoveItem>(d => { itemsOf = Get<TextEdit>(d, "txtbarcode").Text; d.Close(); });
                    Press(form, "加减项");
                    Assert.Equal(Get<TextEdit>(form, "txtBarCode").Text, itemsOf);
                    // The arrangement linked to the registration must carry today's date in
                    // state_time.
                    Assert.Equal(DateTime.Today, Convert.ToDateTime(data.Q.GetScalar("select a.state_time from tj_regist r join tj_arrange a on a.arrange_id = r.arrange_id where r.reg_id = ?", regId)).Date);

                    WindowsUIButtonPanel panel = Get<WindowsUIButtonPanel>(form, "winUIBtnPanel");
                    // Checks the 预览 panel button before pressing 预览指引单; no printer complaint may
                    // show.
                    Call(form, "winUIBtnPanel_ButtonChecked", panel, new ButtonEventArgs(panel.Buttons["预览"]));
                    Press(form, "预览指引单");
                    Assert.Contains("预览", boxes.All);
                    Assert.DoesNotContain("请检查打印机", boxes.All);
                    form.Close();
                }
            }
            finally
            {
                config.SetNodeValue("Config/PrinterSetting/zydPrinterName", printer);
            }
        }

        [Fact]
        public void TheClientMaintenanceOfTodaysListOpensHisExtendedInformationChangesHisWorkAndCloses()
        {
            // Creates the new worker type and hazard that the maintenance form switches to.
            int painter = data.Entry(10001, "油漆工"), benzene = data.Entry(10004, "苯");
            int regId;
            using (new MessageBoxes(DialogResult.Yes).On<ClientAccess_SelectMeal>(PickMeal))
            {
                ClientAccessAgain_ZYB desk = Open();
                Get<TextEdit>(desk, "txtWorkerCode").Text = "W-1";
                // The worker code typed at registration must come back in the maintenance form.
                regId = Register(desk, "吴维护", "13922220003");
                desk.Close();
            }
            int cid;
            ClientAccessAgain_ZYB form = Maintenance(regId, out cid);
            Assert.Equal("W-1", Get<TextEdit>(form, "txtWorkerCode").Text);
            Get<TextEdit>(form, "txtWorkYears").Text = "4";
            Get<LookUpEdit>(form, "lookUp_WorkerType").EditValue = painter;
            // A single hazard id replaces the stored hazard list.
            Get<CheckedComboBoxEdit>(form, "chkHarmfulFactors").EditValue = benzene.ToString();
            int extendedOf = 0;
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes).On<ClientAccess_ExtendInfo>(d => { extendedOf = Get<int>(d, "cId"); d.Close(); }))
            {
                WindowsUIButtonPanel panel = Get<WindowsUIButtonPanel>(form, "winUIBtnPan_SaveExtendInfo");
                // The extended-info button must open ClientAccess_ExtendInfo for the same client
                // id that Maintenance read.
                Call(form, "winUIBtnPan_SaveExtendInfo_ButtonClick", panel, new ButtonEventArgs(panel.Buttons["设置扩展信息"]));
                Assert.Equal(cid, extendedOf);
                Call(form, "winUIBtnPan_SaveExtendInfo_ButtonClick", panel, new ButtonEventArgs(panel.Buttons["保存基本信息"]));
                Assert.Contains("客户信息保存成功", boxes.All);
            }
            DataTable zyb = new Kh_client_zybBF().GetDataByRegId(regId);
            Assert.Equal("4", zyb.Rows[0]["workyears"]);
            Assert.Equal(painter.ToString(), zyb.Rows[0]["workertype"]);
            Assert.Equal(benzene.ToString(), zyb.Rows[0]["harmfulfactors"]);
            // After saving base info, the form has disposed itself.
            Assert.True(form.IsDisposed);
        }

        /// <summary>The client maintenance form of a registration, opened as today's list opens it.</summary>
        ClientAccessAgain_ZYB Maintenance(int regId, out int cid)
        {
            // Reads the client id from tj_regist. The form then gets the registration's
            // occupational row, that cid and the worker id.
            cid = data.Q.GetInt("select cid from tj_regist where reg_id = ?", regId);
            ClientAccessAgain_ZYB form = new ClientAccessAgain_ZYB(Worker());
            // The registration-only controls are hidden before Init_BaseInfoByCId is called,
            // matching the order used when the form opens from today's list.
            form.HideControlForUpdateBaseInfo();
            form.Init_BaseInfoByCId("职业病客户信息维护", new Kh_client_zybBF().GetDataByRegId(regId), cid, Worker().Worker_id);
            form.Show();
            return form;
        }

        [Fact]
        public void AChangedClientsEmailKeepsItsOwnPlaceAndThePlatformIsHandedHisMobile()
        {
            int regId;
            using (new MessageBoxes(DialogResult.Yes).On<ClientAccess_SelectMeal>(PickMeal))
            {
                ClientAccessAgain_ZYB desk = Open();
                Get<ButtonEdit>(desk, "txtEmail").Text = "he@example.cn";
                regId = Register(desk, "何邮箱", "13922220008");
                desk.Close();
            }
            int cid;
            ClientAccessAgain_ZYB form = Maintenance(regId, out cid);
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                WindowsUIButtonPanel panel = Get<WindowsUIButtonPanel>(form, "winUIBtnPan_SaveExtendInfo");
                Call(form, "winUIBtnPan_SaveExtendInfo_ButtonClick", panel, new ButtonEventArgs(panel.Buttons["保存基本信息"]));
                Assert.Contains("客户信息保存成功", boxes.All);
            }
            // The email is read as the newest contact of type 3 for the client.
            int email = data.Q.GetInt("select max(client_contact_id) from kh_client_contact where cid = ? and contact_type_id = 3", cid);
            Assert.True(email > 0);
            // Keeping its own place means the row's place equals its own client_contact_id.
            Assert.Equal(email, data.Q.GetInt("select place from kh_client_contact where client_contact_id = ?", email));
            // The interface platform is handed his mobile, not the barcode box's text.
            Assert.Equal("13922220008", Get<LocalCheckUp>(form, "interface_check_up_info").Kh_mobile);
        }

        /// <summary>
        /// A client without a photo, opened from today's registrations on the desk where a picture
        /// was loaded for someone not saved yet, shows no picture (a save would keep it as his).
        /// </summary>
        [Fact]
        public void AClientWithoutAPhotoOpenedOnTheDeskShowsNoPictureLoadedBefore()
        {
            int regId;
            using (new MessageBoxes(DialogResult.Yes).On<ClientAccess_SelectMeal>(PickMeal))
            {
                ClientAccessAgain_ZYB desk = Open();
                regId = Register(desk, "卫无照", "13922220010");
                desk.Close();
            }
            ClientAccessAgain_ZYB form = Open();
            // A picture is put into picHeader before the saved client is loaded; loading a client
            // without a photo must leave the box empty.
            Get<PictureEdit>(form, "picHeader").Image = new Bitmap(2, 2);
            // The client's row is taken from today's workstation registrations by reg_id, and
            // Init_RegBycId must report success.
            Assert.True(form.Init_RegBycId("登记", new QianTaiBF().GetTodayReg_WorkStation().Select("reg_id = " + regId)[0]));
            Assert.Equal("卫无照", Get<TextEdit>(form, "txtUserName_All").Text);
            Assert.Null(Get<PictureEdit>(form, "picHeader").Image);
            form.Close();
        }

        [Fact]
        public void ALoadedClientIsKeptWhenTheClerkDoesNotClearIt()
        {
            ClientAccessAgain_ZYB form;
            using (new MessageBoxes(DialogResult.Yes).On<ClientAccess_SelectMeal>(PickMeal))
            {
                form = Open();
                Register(form, "郑保留", "13922220004");
            }
            using (new MessageBoxes(DialogResult.No))
            {
                // Answering No to the overwrite question keeps the loaded client and returns
                // false. Answering Yes clears the fields, including txtUserCode's Tag, and returns
                // true.
                Assert.False(form.IsCoverData("登记"));
            }
            Assert.Equal("郑保留", Get<TextEdit>(form, "txtUserName_All").Text);
            using (new MessageBoxes(DialogResult.Yes))
            {
                Assert.True(form.IsCoverData("预约并确定"));
            }
            Assert.Equal("", Get<TextEdit>(form, "txtUserName_All").Text);
            Assert.Null(Get<TextEdit>(form, "txtUserCode").Tag);
            form.Close();
        }

        [Fact]
        public void ARegistrationWithoutATypeIsRefused()
        {
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes).On<ClientAccess_SelectMeal>(PickMeal))
            {
                ClientAccessAgain_ZYB form = Open();
                // With no registration type the save is refused: Register returns 0, the message
                // names the empty type, and no kh_client row with that name is written.
                Get<LookUpEdit>(form, "lookUp_TraceType").EditValue = null;
                Assert.Equal(0, Register(form, "冯无类", "13922220005"));
                Assert.Contains("登记类型不能为空", boxes.All);
                Assert.Equal(0, data.Q.GetInt("select count(*) from kh_client where name = '冯无类'"));
                form.Close();
            }
        }
    }
}
