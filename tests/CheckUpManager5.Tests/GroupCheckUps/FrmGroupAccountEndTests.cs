/*
 * Drives the group settlement screen end to end against the database. Each test builds groups,
 * charges or members, opens FrmGroupAccountEnd through Open or by hand, and pays with Pay or
 * Settle. It then reads the outcome back with QueryBF SQL and the AccountBF queries. Open fixes
 * the order of handler calls the screen needs before anything can be paid, and Settle wraps Open,
 * one cash payment and the final save. Imported books members through the Excel import path, so
 * their charges carry the batch meal's price; the later tests settle those charges, list them on
 * the paid-charges screens, refund them or move members out. Messages the screens show are checked
 * through the MessageBoxes collector each test opens around the form.
 */
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Xunit;

namespace CheckUpManager5.Tests.GroupCheckUps
{
    /// <summary>团体结账与信息 as the main window opens it (barButtonItem103): a group's charges settled.</summary>
    public class FrmGroupAccountEndTests
    {
        /// <summary>
        /// Runs raw SQL with ? placeholders filled in order; the tests use it to check rows the
        /// screens wrote, and in places to set up data directly.
        /// </summary>
        readonly QueryBF q = new QueryBF();

        /// <summary>The screen with the group (one of its branch clicked) chosen for settling and its charges moved to settle.</summary>
        static FrmGroupAccountEnd Open(int clicked)
        {
            // The steps run in this order: the tree click picks the group, and the menu confirms
            // it for settling. Tab 1 and its click handler bring up the unsettled charges, which
            // are all selected, added to the settle list and sent on to payment. Pay and
            // btnAddAccount_Click work on what this leaves.
            FrmGroupAccountEnd f = new FrmGroupAccountEnd(Desk.Worker());
            f.Show();
            // clicked may be a branch: the first test clicks the branch's node, and the group's
            // and the branch's charges are still both settled.
            Groups.Click(f, Desk.Get<TreeList>(f, "trlGroupStruct"), clicked, "trlGroupStruct_MouseClick");
            Desk.Call(f, "确定此团体结账ToolStripMenuItem_Click");
            Desk.Get<DevExpress.XtraTab.XtraTabControl>(f, "xtraTabControl1").SelectedTabPageIndex = 1;
            Desk.Call(f, "xtraTabControl1_Click");
            Desk.Call(f, "全选ToolStripMenuItem2_Click");
            Desk.Call(f, "加入需要结账人员ToolStripMenuItem_Click");
            Desk.Call(f, "去结账ToolStripMenuItem_Click");
            return f;
        }

        /// <summary>
        /// Types the amount into txtFKJE and adds it as one payment line. Lines add up, so in the
        /// rule test 50 then 30 meet an 80 charge, while an amount above what is still owed is
        /// refused with a message.
        /// </summary>
        static void Pay(Form f, string money)
        {
            Desk.Get<TextEdit>(f, "txtFKJE").Text = money;
            Desk.Call(f, "btnAddTmpAccount_Click");
        }

        [Fact]
        public void TheChargesOfAGroupAndItsBranchAreSettledPartlyFromItsAdvance()
        {
            // The 100 charge sits on the branch and the 50 one on a member registered in the group
            // itself, so the settlement owes 150 across both.
            int group = Desk.Group("结账总公司");
            int branch = Groups.Child("结账分公司", group);
            int groupCharge = Groups.Charge(branch, null, 100);
            int memberCharge = Groups.Charge(null, Desk.RegId(Desk.Register("结账甲", group)), 50);
            // The FrmAdvancePay dialog that barAddAdvancePay_ItemClick opens is filled with an
            // advance of 30 and confirmed.
            using (var boxes = new MessageBoxes(DialogResult.Yes).On<FrmAdvancePay>(d =>
            {
                Desk.Get<TextEdit>(d, "txtPrice").Text = "30";
                Desk.Call(d, "btnOK_Click");
            }))
            using (FrmGroupAccountEnd f = Open(branch))
            {
                Assert.Equal("150.00", Desk.Get<LabelControl>(f, "lbl_YSJE").Text);
                Desk.Call(f, "barAddAdvancePay_ItemClick", f, null);
                // The advance of 30 is applied and added as a payment line, so a cash line of 120
                // brings the paid total to 150, matching what is owed.
                Desk.Call(f, "btnAdvancePay_Click");
                Desk.Call(f, "btnAddTmpAccount_Click");
                Pay(f, "120");
                Desk.Call(f, "btnAddAccount_Click");
                Assert.Contains("本次结账成功", boxes.All);
            }
            // The settlement row carries the full 150, its person info lists two rows, and both
            // charges end with is_pay_all = 1.
            DataTable settled = new AccountBF().GetGroupAccoupEndInfo(group);
            Assert.Equal(150m, settled.Rows[0]["结账金额"]);
            int pay = System.Convert.ToInt32(settled.Rows[0]["GROUP_PAY_ID"]);
            Assert.Equal(2, new AccountBF().GetGroupAccoupPersonInfo(pay).Rows.Count);
            Assert.Equal(2, q.GetInt("select count(*) from sf_check_pay where check_pay_id in (?, ?) and is_pay_all = 1", groupCharge, memberCharge));
            // The 30 taken from the advance is recorded as a payment mode row of its own under
            // 预付款抵扣.
            Assert.Equal("预付款抵扣", q.GetScalar("select pay_memo from sf_group_pay_mode where group_pay_id = ? and pay_money = 30", pay));
            // Advance details are summed with '-' rows counted negative: 30 put in and 30 taken
            // out net to 0, so the whole advance was used, and no unsettled row of the group is
            // left.
            Assert.Equal(0, q.GetInt("select sum(case when pay_direction = '-' then -advance_detail_price else advance_detail_price end) from sf_advance_pay_detail where group_id = ?", group));
            Assert.Equal(0, new AccountBF().GetGroupAccoupNoEndInfo(group).Rows.Count);
        }

        [Fact]
        public void TheAdvanceIsTakenFromTheSettledGroupAfterAnotherGroupIsClicked()
        {
            // A second group exists so that clicking it between paying and saving can be checked.
            int group = Desk.Group("抵扣总公司");
            int other = Desk.Group("抵扣他公司");
            Groups.Charge(group, null, 100);
            using (var boxes = new MessageBoxes(DialogResult.Yes).On<FrmAdvancePay>(d =>
            {
                Desk.Get<TextEdit>(d, "txtPrice").Text = "30";
                Desk.Call(d, "btnOK_Click");
            }))
            using (FrmGroupAccountEnd f = Open(group))
            {
                Desk.Call(f, "barAddAdvancePay_ItemClick", f, null);
                Desk.Call(f, "btnAdvancePay_Click");
                Desk.Call(f, "btnAddTmpAccount_Click");
                Pay(f, "70");
                // The tree now points at the other group, but the save must still book the 30
                // against the group confirmed for settling: its advance nets to 0, and the other
                // group gets no advance rows at all.
                Groups.Click(f, Desk.Get<TreeList>(f, "trlGroupStruct"), other, "trlGroupStruct_MouseClick");
                Desk.Call(f, "btnAddAccount_Click");
                Assert.Contains("本次结账成功", boxes.All);
            }
            Assert.Equal(0, q.GetInt("select sum(case when pay_direction = '-' then -advance_detail_price else advance_detail_price end) from sf_advance_pay_detail where group_id = ?", group));
            Assert.Equal(0, q.GetInt("select count(*) from sf_advance_pay_detail where group_id = ?", other));
        }

        [Fact]
        public void ASettlementTakesWhatIsOwedUnderANameOfItsOwn()
        {
            // One charge of 80 is used to walk through each refusal in turn.
            int group = Desk.Group("结账规则团体");
            Groups.Charge(group, null, 80);
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            using (FrmGroupAccountEnd f = Open(group))
            {
                // 100 is over the 80 owed and is refused; 50 is accepted, but saving with 50 of 80
                // paid is refused as a mismatch.
                Pay(f, "100");
                Assert.Contains("付款金额 大于 剩余的应收金额", boxes.All);
                Pay(f, "50");
                Desk.Call(f, "btnAddAccount_Click");
                Assert.Contains("应收金额 与 已收金额 不一致", boxes.All);
                // 30 brings the lines to 80, so the only rule left to break is the name. A group
                // payment row is written directly under the name the screen proposes in
                // txtAccountNameEnd, and saving is then refused as a duplicate name.
                Pay(f, "30");
                string message = "";
                new AccountBF().AddSfGroupPayRow(group, "结账规则团体", 0, 0, 1, 1, "", Desk.Get<TextEdit>(f, "txtAccountNameEnd").Text, ref message);
                Desk.Call(f, "btnAddAccount_Click");
                Assert.Contains("此团体结账名称不能相同", boxes.All);
            }
            // After all three refusals the charge is still the one unsettled row of the group.
            Assert.Equal(1, q.GetInt("select count(*) from sf_check_pay where group_id = ? and is_pay_all = 0", group));
        }
    

        /// <summary>The men of those names imported into a batch of the group with a meal at 10 (as the import window does it).</summary>
        internal static void Imported(int group, string meal, params string[] names)
        {
            // Each name becomes a row of the four columns the import reads, all 男 aged 40 on the
            // same meal. The sheet then goes through ExlBF.importExcel_New into the batch.
            int batch = Groups.BatchWithMeal(group, meal);
            DataTable sheet = new DataTable();
            foreach (string column in new[] { "姓名", "性别", "年龄", "套餐名称" }) sheet.Columns.Add(column);
            foreach (string name in names) sheet.Rows.Add(name, "男", "40", meal);
            new ExcelFormat.ExlBF(true, 6, 1).importExcel_New(group, sheet, batch);
        }

        /// <summary>The group settled on the screen, the charges to settle told first, the money paid in cash.</summary>
        static void Settle(int group, string owed, string money)
        {
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            using (FrmGroupAccountEnd f = Open(group))
            {
                // memPayCount opens with a count and total of the group's charges, e.g.
                // 团体：2笔，20.00元 for two members at 10; only its start is compared.
                Assert.StartsWith(owed, Desk.Get<MemoEdit>(f, "memPayCount").Text);
                Pay(f, money);
                Desk.Call(f, "btnAddAccount_Click");
                Assert.Contains("本次结账成功", boxes.All);
            }
        }

        [Fact]
        public void AnImportedMembersChargeIsSettledAsTheGroupsAndListedAmongTheGroupsPayments()
        {
            // Two imported members at 10 each give 2 charges and 20 owed, paid in cash in full.
            int group = Desk.Group("已结账团体");
            Imported(group, "已结账套餐", "结账丙", "结账丁");
            Settle(group, "团体：2笔，20.00元", "20");
            // The highest charge id of the group is the last one written, which the row check
            // below shows to be 结账丁's.
            int charge = q.GetInt("select max(check_pay_id) from sf_check_pay where group_id = ?", group);
            using (FrmGroupYSF paid = new FrmGroupYSF())
            {
                paid.Show();
                // simpleButton1_Click runs the query; the settled charge shows as an ordinary 收费
                // line of 10.00 under the member's name.
                Desk.Call(paid, "simpleButton1_Click", null, System.EventArgs.Empty);
                DataRow row = ((DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(paid, "gridControl1").DataSource).Select("收费ID = " + charge)[0];
                Assert.Equal("结账丁|收费|10.00", row["姓名"] + "|" + row["缴费类型"] + "|" + row["实收价"]);
                // With checkBox1 and checkBox4 ticked, the same query returns totals per group and
                // payment method instead, and the cash total is the 20 paid.
                Desk.Get<CheckBox>(paid, "checkBox1").Checked = true;
                Desk.Get<CheckBox>(paid, "checkBox4").Checked = true;
                Desk.Call(paid, "simpleButton1_Click", null, System.EventArgs.Empty);
                DataTable sums = (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(paid, "gridControl1").DataSource;
                Assert.Equal(20m, (decimal)sums.Select("团体名称 = '已结账团体' and 支付方式 = '现金'")[0]["汇总价"]);
            }
            // The personal paid-charges screen must not list the charge, since it was settled as
            // the group's.
            using (FrmPersonYSF single = FrmPersonYSF.Init_FrmPersonYSF())
            {
                single.Show();
                Desk.Call(single, "btnQuery_Click", null, System.EventArgs.Empty);
                Assert.Empty(((DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(single, "gridControl1").DataSource).Select("收费ID = " + charge));
            }
        }

        /// <summary>
        /// A member of a group's batch registered on the simple booking screen (the group's charge of
        /// 60) and his combo of 20 taken off on 加减项 there (the group's 退项 of 20): the settlement
        /// owes 40 and takes it; 团体已收费 lists the refund it settled as 20 paid back, its total 40.
        /// </summary>
        [Fact]
        public void AGroupsRefundIsTakenOffWhatItsSettlementOwesAndListedAsPaidBack()
        {
            int group = Desk.Group("退项团体");
            int batch = ClientAccess_WorkStationTests.Batch(group, "第一批");
            using (new MessageBoxes(DialogResult.Yes).On<FrmCZMeal>(Registration.FrmSimpleBookAndRegTests.PickMeal))
            using (FrmSimpleBookAndReg form = Registration.FrmSimpleBookAndRegTests.Fill("退项甲"))
            {
                Desk.Get<MyControl.UserControl1>(form, "lueGroupName").EditValue = group;
                Desk.Get<LookUpEdit>(form, "lueGrouPici").EditValue = batch;
                Registration.FrmSimpleBookAndRegTests.RegisterAndFindAgain(form);
                DevExpress.XtraGrid.Views.Grid.GridView taken = Desk.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grvMeal");
                // The grvMeal row with COM_ID 2 is the combo of 20 that is taken off.
                // Double-clicking it and then running simpleButton3_Click leave the group a 退项 of
                // -20 beside the 60 charge.
                taken.FocusedRowHandle = ClientAccessAgainTests.RowOf(taken, "COM_ID", "2");
                Desk.Call(form, "grvMeal_DoubleClick");
                Desk.Call(form, "simpleButton3_Click");
            }
            // 60 less 20 gives 2 entries and 40 owed; all_money and pay_money on sf_group_pay both
            // come out as 40.
            Settle(group, "团体：2笔，40.00元", "40");
            Assert.Equal("40.00|40.00", q.GetScalar("select all_money || '|' || pay_money from sf_group_pay where group_id = ?", group));
            using (FrmGroupYSF paid = new FrmGroupYSF())
            {
                paid.Show();
                Desk.Call(paid, "simpleButton1_Click", null, System.EventArgs.Empty);
                DataTable charges = (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(paid, "gridControl1").DataSource;
                // The refund line is found by group and type, and Compute sums 实收价 over all the
                // group's lines: 60 + (-20) = 40.
                DataRow refund = charges.Select("团体编码 = " + group + " and 缴费类型 = '退项'")[0];
                Assert.Equal("-20.00|-20.00", refund["原价"] + "|" + refund["实收价"]);
                Assert.Equal(40m, charges.Compute("sum(实收价)", "团体编码 = " + group));
            }
        }

        [Fact]
        public void AMemberMovedOutOfTheGroupIsLeftOutOfItsSettlement()
        {
            // Two members are imported, and the first one FrmGroupUsers lists is removed from the
            // group before settling.
            int group = Desk.Group("移出团体");
            Imported(group, "移出套餐", "移出甲", "移出乙");
            int moved;
            using (new MessageBoxes(DialogResult.Yes))
            using (var f = new FrmGroupUsers(group, "移出团体", 6, "管理员"))
            {
                f.Show();
                moved = System.Convert.ToInt32(((DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdList").DataSource).Rows[0]["REG_ID"]);
                Desk.Call(f, "btnRemove_Click");
            }
            // Only the member still in the group is owed: 1 entry, 10.00.
            Settle(group, "团体：1笔，10.00元", "10");
            // In Oracle a null concatenates as empty, so '||0' means the moved member's charge
            // lost its group and batch and stays unpaid.
            Assert.Equal("||0", q.GetScalar("select group_id || '|' || gr_batch_id || '|' || is_pay_all from sf_check_pay where reg_id = ?", moved));
        }

        [Fact]
        public void AMemberNotCheckedYetIsDeletedAndOneCheckedStays()
        {
            // Both members owe 40; one has an item marked checked, which is what the screen
            // refuses to delete.
            int group = Desk.Group("删人团体");
            string free = Desk.Register("删人甲", group), checkedOne = Desk.Register("删人乙", group);
            q.execSql("update tj_check_item set is_checked = 1 where check_item_id = ?", Desk.AddItem(checkedOne, "删人检查"));
            Groups.Charge(null, Desk.RegId(free), 40);
            Groups.Charge(null, Desk.RegId(checkedOne), 40);
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            using (FrmGroupAccountEnd f = new FrmGroupAccountEnd(Desk.Worker()))
            {
                // Opened without Open: deleting works on the unsettled list of tab 1, so only the
                // group click and the tab are needed.
                f.Show();
                Groups.Click(f, Desk.Get<TreeList>(f, "trlGroupStruct"), group, "trlGroupStruct_MouseClick");
                Desk.Get<DevExpress.XtraTab.XtraTabControl>(f, "xtraTabControl1").SelectedTabPageIndex = 1;
                Desk.Call(f, "xtraTabControl1_Click");
                foreach (string barcode in new[] { checkedOne, free })
                {
                    // The grid's table is read afresh on each pass, so the second lookup sees
                    // whatever the grid holds after the first delete. The barcode's data row index
                    // is turned into a row handle, and that one row alone is selected before
                    // deleting.
                    DataTable owed = (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdNoselect").DataSource;
                    DevExpress.XtraGrid.Views.Grid.GridView view = Desk.Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvNoselect");
                    view.ClearSelection();
                    view.FocusedRowHandle = view.GetRowHandle(owed.Rows.IndexOf(owed.Select("预约编号 = '" + barcode + "'")[0]));
                    view.SelectRow(view.FocusedRowHandle);
                    Desk.Call(f, "删除未检人员ToolStripMenuItem_Click");
                }
                Assert.Contains(checkedOne + " 已经体检，不能删除", boxes.All);
                Assert.Contains("删除成功", boxes.All);
            }
            // Desk.RegId gives -1 for the deleted member, while the checked one keeps his
            // registration.
            Assert.Equal(-1, Desk.RegId(free));
            Assert.NotEqual(-1, Desk.RegId(checkedOne));
        }
    }
}
