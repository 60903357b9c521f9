/*
 * Tests the group client manager window and the dialogs its menu items open. Open creates the
 * window for the logged-in worker and focuses a group in its tree, and the handlers act on that
 * focused group. Dialogs opened by a handler are fetched from Application.OpenForms with OpenForm
 * and driven like the main window. The tests cover adding and deleting a branch, a top-level add
 * after an empty search, the information tabs, copying and deleting meals with and without the
 * right, and importing members.
 */
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace CheckUpManager5.Tests.GroupCheckUps
{
    /// <summary>团体客户管理 as the main window opens it (item 3, and the group items that open one of its tabs).</summary>
    public class ClientGroupManagerTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>The window of the worker who logged in (as the main window's item 3 opens it) with the group focused in its tree.</summary>
        static ClientGroupManager Open(int group)
        {
            CheckUpBE.Jb_worker_lstBE worker = Desk.Worker();
            ClientGroupManager f = ClientGroupManager.Init_ClientGroupManager(worker.Worker_id, worker.Real_name);
            f.Show();
            Focus(f, group);
            return f;
        }

        static void Focus(ClientGroupManager f, int group)
        {
            TreeList tree = Desk.Get<TreeList>(f, "trlGroupStruct");
            // FindNodeByKeyID looks the node up by group id. The loop walks up from its parent and
            // expands each ancestor before the node is focused.
            TreeListNode node = tree.FindNodeByKeyID(group);
            for (TreeListNode up = node.ParentNode; up != null; up = up.ParentNode) up.Expanded = true;
            tree.FocusedNode = node;
        }

        static DataTable Grid(Form f, string name)
        {
            return (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, name).DataSource;
        }

        static T OpenForm<T>() where T : Form
        {
            // Returns the first open form of type T, or null when none is open.
            foreach (Form f in Application.OpenForms) if (f is T) return (T)f;
            return null;
        }

        [Fact]
        public void ABranchIsAddedUnderTheFocusedGroupAndDeletedAfterIt()
        {
            int group = Desk.Group("总部甲");
            // DialogResult.Yes answers the delete confirmations below.
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            using (ClientGroupManager f = Open(group))
            {
                Assert.Equal("总部甲", Desk.Get<TextEdit>(f, "txtGroupName").Text);
                Desk.Call(f, "添加ToolStripMenuItem_Click");
                // The add handler leaves the create dialog open; it is filled, saved and disposed
                // here.
                using (FrmGroupCreat creat = OpenForm<FrmGroupCreat>())
                {
                    Desk.Get<TextEdit>(creat, "txtName").Text = "总部甲分部";
                    Desk.Call(creat, "btnSave_Click");
                }
                // The branch is found by name and parent, and the manager is then expected to show
                // it as the current group.
                int branch = q.GetInt("select group_id from tt_groups where group_name = '总部甲分部' and father = ?", group);
                Assert.Equal("总部甲分部", Desk.Get<TextEdit>(f, "txtGroupName").Text);

                Focus(f, group);
                // Deleting the parent while the branch exists is refused with 请先删除子团体. Deleting
                // the branch itself succeeds and removes its row.
                Desk.Call(f, "删除团体ToolStripMenuItem_Click");
                Assert.Contains("请先删除子团体", boxes.All);
                Focus(f, branch);
                Desk.Call(f, "删除团体ToolStripMenuItem_Click");
                Assert.Contains("删除成功", boxes.All);
                Assert.Equal(0, q.GetInt("select count(*) from tt_groups where group_id = ?", branch));
            }
        }

        [Fact]
        public void AGroupIsAddedAtTheTopAfterASearchFoundNone()
        {
            int group = Desk.Group("搜索前团体");
            using (ClientGroupManager f = Open(group))
            {
                // A search text that matches no group leaves no group chosen.
                Desk.Get<DevExpress.XtraBars.BarEditItem>(f, "barEditItem2").EditValue = "无此团体" + group;
                // With no group chosen, the member lists' menu items do nothing.
                Desk.Call(f, "仅显示此团体人员ToolStripMenuItem_Click");
                Desk.Call(f, "显示包含子团体人员ToolStripMenuItem_Click");
                Desk.Call(f, "添加新团体ToolStripMenuItem_Click");
                using (FrmGroupCreat creat = OpenForm<FrmGroupCreat>())
                {
                    Desk.Get<TextEdit>(creat, "txtName").Text = "搜索后团体" + group;
                    Desk.Call(creat, "btnSave_Click");
                }
                // A group added this way has no parent: nvl turns a null father into 0.
                Assert.Equal(1, q.GetInt("select count(*) from tt_groups where group_name = ? and nvl(father, 0) = 0", "搜索后团体" + group));
            }
        }

        [Fact]
        public void TheTabsShowTheGroupsMembersContactsAndSpending()
        {
            int group = Desk.Group("页签团体");
            Desk.Register("页签甲", group);
            q.execSql("insert into tt_gr_contact (gr_contact_id, group_id, contact_type_id, content) values (seq_tt_gr_contact.nextval, ?, 1, '0571-88888888')", group);
            // The returned id becomes check_pay_id for a payment of 100 with pay_mode_id 1.
            int charge = Groups.Charge(group, null, 100);
            q.execSql("insert into sf_pay_detail (pay_detail_id, check_pay_id, pay_mode_id, pay_money, create_by, create_time) values (seq_sf_pay_detail.nextval, ?, 1, 100, 1, sysdate)", charge);
            using (ClientGroupManager f = Open(group))
            {
                f.ShowPage("成员组成");
                // Each tab's grid is read from its DataSource after the tab is shown. Contact type
                // 1 reads as 电话 and pay mode 1 as 现金.
                Assert.Equal("页签甲", Grid(f, "grdGroupPerson").Rows[0]["NAME"]);
                Desk.Get<DevExpress.XtraTab.XtraTabControl>(f, "xtcGroupInfo").SelectedTabPage = Desk.Get<DevExpress.XtraTab.XtraTabPage>(f, "xtpGroupConnType");
                Assert.Equal("电话", Grid(f, "grdConnType").Rows[0]["CONTACT_TYPE_NAME"]);
                f.ShowPage("消费明细");
                Assert.Equal("现金", Grid(f, "grdConsumptionLog").Rows[0]["支付方式"]);
                // The toolbar item barLargeButtonItem4 is expected visible once the spending tab
                // is open.
                Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Always, Desk.Get<DevExpress.XtraBars.BarLargeButtonItem>(f, "barLargeButtonItem4").Visibility);
            }
        }

        [Fact]
        public void AGroupsMealIsCopiedAndDeletedByAWorkerWithTheRight()
        {
            int group = Desk.Group("套餐团体");
            Groups.BatchWithMeal(group, "套餐团体男士套餐");
            // OK answers the copy and delete prompts, and the same scope later collects the
            // refusal from the second window.
            using (var boxes = new MessageBoxes(DialogResult.OK))
            {
                using (ClientGroupManager f = Open(group))
                {
                    Desk.Call(f, "复制此套餐ToolStripMenuItem_Click");
                    // Copying gives two meals, and the copy's combos are written too: two
                    // tc_meal_com rows across the group's meals.
                    Assert.Equal(2, Grid(f, "grdMealList").Rows.Count);
                    Assert.Equal(2, q.GetInt("select count(*) from tc_meal_com where meal_id in (select meal_id from tc_meal where group_id = ?)", group));
                    Desk.Call(f, "删除此套餐ToolStripMenuItem_Click");
                    Assert.Single(Grid(f, "grdMealList").Rows);
                }
                // The parameterless constructor opens the window without a worker, and that window
                // is refused meal deletion.
                using (ClientGroupManager f = new ClientGroupManager())
                {
                    f.Show();
                    Focus(f, group);
                    Desk.Call(f, "删除此套餐ToolStripMenuItem_Click");
                    Assert.Contains("你没有设置套餐的权限", boxes.All);
                }
            }
            // The copy and delete leave one meal, and the refused delete keeps it at one.
            Assert.Equal(1, q.GetInt("select count(*) from tc_meal where group_id = ?", group));
        }

        [Fact]
        public void MembersAreImportedOnlyIntoAGroupWithMealsAndItsOccupationalStateIsSet()
        {
            int group = Desk.Group("无套餐团体");
            using (var boxes = new MessageBoxes())
            using (ClientGroupManager f = Open(group))
            {
                // A group without meals refuses member import. The occupational-disease dialog
                // still opens, and the saved cheZybUp tick is read back by GetZybUpState.
                Desk.Call(f, "分组导入人员ToolStripMenuItem_Click");
                Assert.Contains("该团体没有设置对应的分组套餐", boxes.All);
                Desk.Call(f, "团体职业病信息修改ToolStripMenuItem_Click");
                using (CheckUpManagerFifthly.FrmGroupZybManager zyb = OpenForm<CheckUpManagerFifthly.FrmGroupZybManager>())
                {
                    Desk.Get<CheckEdit>(zyb, "cheZybUp").Checked = true;
                    Desk.Call(zyb, "btnSave_Click");
                }
            }
            Assert.True(new Tt_groupsBF().GetZybUpState(group));
        }

        [Fact]
        public void PeopleImportedOntoAMealForBothSexesAndAnyMarriageAreCountedAndChargedToTheGroup()
        {
            int group = Desk.Group("通用导入团体");
            int batch = Groups.BatchWithMeal(group, "通用导入套餐", 3);
            // Takes the ccode of a client registered outside the group, found through its barcode.
            string ccode = q.GetScalar("select c.ccode from kh_client c join tj_regist r on r.cid = c.cid where r.barcode = ?", Desk.Register("通用甲"));
            // This handler runs when the import dialog opens, and BeginInvoke defers it until the
            // dialog has finished showing. It picks the batch, chooses the client from the
            // database by ccode, matches, and inserts.
            using (var boxes = new MessageBoxes().On<FrmInputByGroup2>(d => d.BeginInvoke((System.Action)(() =>
            {
                Desk.Get<LookUpEdit>(d, "lookUp_Gr_Batch").EditValue = batch;
                Desk.Call(d, "barFromDB_ItemClick", d, null);
                Groups.ChooseOnRecord(FrmGroupImportFromData_New2.Init_FrmGroupImportFromData_New(0), ccode);
                Groups.Matched(d);
                Desk.Get<DevExpress.XtraBars.BarEditItem>(d, "barEditRadioGroup").EditValue = 0;
                Desk.Call(d, "barInsertUser_ItemClick", d, null);
                // The dialog is closed only if the insert left it open.
                if (d.Visible) d.Close();
            }))))
            using (ClientGroupManager f = Open(group))
            {
                Desk.Call(f, "分组导入人员ToolStripMenuItem_Click");
                Assert.Contains("已成功导入1人", boxes.All);
            }
            // The imported registration is found by ccode, group and batch together.
            int reg = q.GetInt("select r.reg_id from tj_regist r join kh_client c on c.cid = r.cid where c.ccode = ? and r.reg_group_code = ? and r.gr_batch_id = ?", ccode, group, batch);
            Assert.Equal("通用导入套餐", q.GetScalar("select max(meal_name) from tj_person_meal where reg_id = ?", reg));
            // The imported member's charge, recorded against this group and batch, is expected to
            // be 10.00.
            Assert.Equal("10.00", q.GetScalar("select should_pay from sf_check_pay where reg_id = ? and group_id = ? and gr_batch_id = ?", reg, group, batch));
        }
    }
}
