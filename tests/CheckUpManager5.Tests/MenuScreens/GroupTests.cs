/*
 * Drives the group screens the way the main window and the group manager open them, and checks
 * what each one writes to tt_groups, tt_gr_batch and tj_regist. FrmGroupCreat makes a branch under
 * a father group, refuses the same name a second time, and renames the same row when it is opened
 * on a saved entity. FrmGroupPiciManager adds a batch and keeps it once a registration points at
 * it. FrmGroupUsers moves a member out to the group 个人 and raises EvenUpdate.
 */
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using Xunit;

namespace CheckUpManager5.Tests.MenuScreens
{
    /// <summary>新建团体, 批次管理 and 成员组成 as the main window (barButtonItem15, 20, 18) and the group manager open them.</summary>
    public class GroupTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>
        /// The rows bound to the form's grdList, so tests can find a row by its column values.
        /// </summary>
        static DataTable Grid(Form f)
        {
            return (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdList").DataSource;
        }

        static void Focus(Form f, string column, object value)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = Desk.Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvList");
            // The matching DataTable row (Menu.Row throws ArgumentException when none matches)
            // gives an index, and GetRowHandle turns that index into the handle the view focuses,
            // so that button handlers act on that row.
            view.FocusedRowHandle = view.GetRowHandle(Grid(f).Rows.IndexOf(Menu.Row(Grid(f), column, value)));
        }

        [Fact]
        public void MakesABranchUnderAGroupAndRefusesItsNameTwice()
        {
            int father = Desk.Group("总公司甲");
            CheckUpBE.Tt_groupsBE saved = null;
            using (var f = new FrmGroupCreat(father, 6, true, "管理员"))
            {
                // EvenUpdate hands over the saved entity; the test keeps it to reopen the form on
                // it later.
                f.EvenUpdate += g => saved = g;
                f.Show();
                Desk.Get<Control>(f, "txtName").Text = "分公司甲";
                Desk.Call(f, "btnSave_Click");
            }
            Assert.Equal(father, q.GetInt("select father from tt_groups where group_name = '分公司甲'"));
            // The save also fills pym from the name: for 分公司甲 it is FGSJ.
            Assert.Equal("FGSJ", q.GetScalar("select pym from tt_groups where group_name = '分公司甲'"));
            Assert.Equal("分公司甲", saved.Group_name);
            // A form opened with no arguments still checks the name against every group, so the
            // same name is refused with 团体名称已存在.
            using (var boxes = new MessageBoxes())
            using (var f = new FrmGroupCreat())
            {
                f.Show();
                Desk.Get<Control>(f, "txtName").Text = "分公司甲";
                Desk.Call(f, "btnSave_Click");
                Assert.Contains("团体名称已存在", boxes.All);
            }
            // The refusal wrote nothing: the name still has one row.
            Assert.Equal(1, q.GetInt("select count(*) from tt_groups where group_name = '分公司甲'"));
            saved.Memo = "改过";
            // Opened on the saved entity, the form shows its fields (the memo changed in memory
            // shows in txtMemo), and saving renames the row with the same group_id instead of
            // adding one.
            using (var f = new FrmGroupCreat(saved, 6, "管理员"))
            {
                f.Show();
                Assert.Equal("改过", Desk.Get<Control>(f, "txtMemo").Text);
                Desk.Get<Control>(f, "txtName").Text = "分公司乙";
                Desk.Call(f, "btnSave_Click");
            }
            Assert.Equal("分公司乙", q.GetScalar("select group_name from tt_groups where group_id = ?", saved.Group_id));
        }

        [Fact]
        public void AddsABatchAndKeepsOneThatSomebodyIsRegisteredIn()
        {
            int group = Desk.Group("批次团体");
            using (var f = new FrmGroupPiciManager(group, 6, "管理员"))
            {
                f.Show();
                Desk.Get<Control>(f, "txtBatch").Text = "2024春季";
                Desk.Call(f, "btnAdd_Click");
                // The new batch is the only one of this fresh group, so it can be read back by
                // group_id.
                int batch = q.GetInt("select gr_batch_id from tt_gr_batch where group_id = ?", group);
                Assert.Equal("2024春季", Grid(f).Rows[0]["批次"]);
                int reg = Menu.Register("批次甲", System.DateTime.Now, 1, group);
                // Pointing the registration at the batch is what makes the delete refuse it.
                q.execSql("update tj_regist set gr_batch_id = ? where reg_id = ?", batch, reg);
                Focus(f, "GR_BATCH_ID", batch);
                // Yes answers the delete's confirmation, so that the refusal, not the question,
                // stops the delete.
                using (var boxes = new MessageBoxes(DialogResult.Yes))
                {
                    Desk.Call(f, "btnDelete_Click");
                    Assert.Contains("该批次已有人员登记", boxes.All);
                }
                Assert.Equal(1, q.GetInt("select count(*) from tt_gr_batch where gr_batch_id = ?", batch));
            }
        }

        [Fact]
        public void MovesAMemberOutOfTheGroup()
        {
            int group = Desk.Group("成员团体");
            // The member needs a batch of the group to be listed by FrmGroupUsers.
            q.execSql("insert into tt_gr_batch (gr_batch_id, group_id, batch_name) values (seq_tt_gr_batch.nextval, ?, '一批')", group);
            int batch = q.GetInt("select gr_batch_id from tt_gr_batch where group_id = ?", group);
            int reg = Menu.Register("成员甲", System.DateTime.Now, 1, group);
            q.execSql("update tj_regist set gr_batch_id = ? where reg_id = ?", batch, reg);
            bool told = false;
            using (var f = new FrmGroupUsers(group, "成员团体", 6, "管理员"))
            {
                f.EvenUpdate += () => told = true;
                f.Show();
                Assert.Equal("成员甲", Grid(f).Rows[0]["NAME"]);
                using (new MessageBoxes(DialogResult.Yes))
                {
                    Desk.Call(f, "btnRemove_Click");
                }
                Assert.Empty(Grid(f).Rows);
                // Switching lkpGroup to 个人 reloads the grid with that group's members, where the
                // removed registration now is.
                Desk.Get<DevExpress.XtraEditors.LookUpEdit>(f, "lkpGroup").EditValue = q.GetInt("select group_id from tt_groups where group_name = '个人'");
                Assert.Single(Grid(f).Select("REG_ID = " + reg));
            }
            Assert.True(told);
            // Removing set reg_group_code to the group 个人.
            Assert.Equal("个人", q.GetScalar("select g.group_name from tj_regist r join tt_groups g on g.group_id = r.reg_group_code where r.reg_id = ?", reg));
        }
    }
}
