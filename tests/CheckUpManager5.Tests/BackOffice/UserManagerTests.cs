/*
 * Exercises the 用户管理 form across several areas: adding and removing workers, the account and
 * administrator checks, and rights passed from functions to roles to groups to workers. It also
 * covers the client grades a worker serves and the moving of groups and roles within their trees.
 * Tests seed rows straight into the tables with ids from Oracle sequences and open UserManager for
 * worker 6, or for worker 7 in one test. They switch pages with XtraTabControlPage, focus a grid
 * row or tree node, and call the form's bar handlers by name. Results are read back through
 * QueryBF and, for rights, through LoginBF and Back_Works.
 */
using System.Linq;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.Dictionaries;
using Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Xunit;

namespace CheckUpManager5.Tests.BackOffice
{
    /// <summary>
    /// 用户管理 as the back office opens it (for the administrator, worker 6): workers, their groups,
    /// roles and rights, and the client grades they serve.
    /// </summary>
    public class UserManagerTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>
        /// Returns the next value of the named sequence. The name is spliced into the SQL, so only
        /// a sequence name belongs there.
        /// </summary>
        static int Seq(QueryBF q, string sequence)
        {
            return q.GetInt("select " + sequence + ".nextval from dual");
        }

        /// <summary>Fills the dialog's editors of those names and presses 保存.</summary>
        static void Save(Form f, params string[] nameValues)
        {
            // nameValues is read as pairs of editor name then text, e.g. ("txtName", "组12"). An
            // odd count reads past the end and throws IndexOutOfRangeException before 保存 is
            // pressed.
            for (int i = 0; i < nameValues.Length; i += 2) Dialogs.Find<TextEdit>(f, nameValues[i]).Text = nameValues[i + 1];
            Dialogs.Press(f, "保存");
        }

        [Fact]
        public void AWorkerAddedInTheListLogsInWithHisPasswordAndIsTakenOutOfUseByDelete()
        {
            // The sequence value only serves to make the account name unique.
            string name = "zhang" + Seq(q, "seq_jb_wk_group_lst");
            UserManager frm = new UserManager(6);
            frm.Show();
            // barLargeButtonItem25 opens FrmEditWorker as an open form, so the test takes it from
            // Application.OpenForms rather than through a Dialogs callback.
            Dialogs.Call(frm, "barLargeButtonItem25_ItemClick");
            FrmEditWorker edit = Application.OpenForms.OfType<FrmEditWorker>().Last();
            Dialogs.Find<LookUpEdit>(edit, "lueGroup").EditValue = 1;
            using (new Dialogs(f => { }))
            {
                // Account, real name and password are typed as three name/value pairs.
                Save(edit, "txtWorkerName", name, "txtRealName", "张医生", "txtPassword", "pw1");
            }
            int id = q.GetInt("select worker_id from jb_worker_lst where worker_name = ?", name);
            Assert.Equal(1, q.GetInt("select group_id from jb_worker_lst where worker_id = ?", id));
            // Logging in with the typed password returns the new worker's id, which shows the
            // password was stored in a form that login accepts.
            Assert.Equal(id, new LoginBF().Login(name, "pw1", "127.0.0.1").Worker_id);
            GridView users = Dialogs.Field<GridView>(frm, "grvUser");
            Assert.Equal(id.ToString(), users.GetFocusedRowCellValue("WORKER_ID").ToString());

            // barLargeButtonItem26 sets use_flag to 0 instead of removing the row, and login is
            // then refused with null.
            Dialogs.Call(frm, "barLargeButtonItem26_ItemClick");
            Assert.Equal(0, q.GetInt("select use_flag from jb_worker_lst where worker_id = ?", id));
            Assert.Null(new LoginBF().Login(name, "pw1", "127.0.0.1"));
            frm.Close();
        }

        [Fact]
        public void AnAccountTakenByAnotherWorkerIsRefusedAndOnlyTheAdministratorChangesHimself()
        {
            // Worker 7 opens the form this time, so the administrator check below is made for a
            // worker other than 6.
            UserManager frm = new UserManager(7);
            frm.Show();
            Dialogs.Call(frm, "barLargeButtonItem25_ItemClick");
            FrmEditWorker edit = Application.OpenForms.OfType<FrmEditWorker>().Last();
            Dialogs taken = new Dialogs(f => { });
            using (taken)
            {
                // admin is an account already held by another worker, so 保存 reports 该用户名已存在 and no
                // second admin row appears.
                Save(edit, "txtWorkerName", "admin", "txtRealName", "另一个");
            }
            Assert.Contains("该用户名已存在", taken.All);
            Assert.Equal(1, q.GetInt("select count(*) from jb_worker_lst where worker_name = 'admin'"));
            edit.Close();

            XtraTabControlPage(frm, "xtpWorker");
            Grids.Focus(Dialogs.Field<GridView>(frm, "grvUser"), "WORKER_ID", 6);
            Dialogs refused = new Dialogs(f => { });
            using (refused)
            {
                Dialogs.Call(frm, "barLargeButtonItem27_ItemClick");
            }
            Assert.Contains("您无权修改管理员的信息", refused.All);
            // The refusal comes before any edit form opens, since none is open afterwards.
            Assert.Empty(Application.OpenForms.OfType<FrmEditWorker>());
            frm.Close();
        }

        [Fact]
        public void AGroupGivenARoleThatHoldsAFunctionLetsItsWorkersUseTheFunctionsControls()
        {
            int n = Seq(q, "seq_jb_ctrl_model");
            // A control FrmJn and its child btnJ plus the button's id are seeded, and the function
            // is tied to the button through jb_fun_ctrl.
            q.execSql("insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) values (?, ?, '测试窗体', 0)", n, "FrmJ" + n);
            int button = Seq(q, "seq_jb_ctrl_model");
            q.execSql("insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) values (?, ?, '保存', ?)", button, "btnJ" + button, n);
            int function = Seq(q, "seq_jb_function_lst");
            q.execSql("insert into jb_function_lst (function_id, function_name, parent_id, order_id) values (?, ?, 0, 99)", function, "功能" + function);
            q.execSql("insert into jb_fun_ctrl (function_id, ctrl_mdl_id) values (?, ?)", function, button);

            UserManager frm = new UserManager(6);
            frm.Show();
            // barLargeButtonItem4 adds a role and barButtonItem1 adds a group. Each dialog gets
            // its name typed into txtName and is saved.
            using (new Dialogs(f => Save(f, "txtName", "角色" + n)))
            {
                Dialogs.Call(frm, "barLargeButtonItem4_ItemClick");
            }
            int role = q.GetInt("select role_id from jb_wk_role_lst where role_name = ?", "角色" + n);
            using (new Dialogs(f => Save(f, "txtName", "组" + n)))
            {
                Dialogs.Call(frm, "barButtonItem1_ItemClick");
            }
            int group = q.GetInt("select group_id from jb_wk_group_lst where group_name = ?", "组" + n);
            int worker = Seq(q, "seq_jb_worker_lst");
            // The worker is placed straight into the new group, which has no role yet.
            q.execSql("insert into jb_worker_lst (worker_id, worker_name, real_name, group_id, use_flag) values (?, ?, '王护士', ?, 1)", worker, "wang" + worker, group);

            XtraTabControlPage(frm, "xtpRolePope");
            TreeList roles = Dialogs.Field<TreeList>(frm, "trlRole");
            roles.FocusedNode = roles.FindNodeByFieldValue("ROLE_ID", role);
            TreeList functions = Dialogs.Field<TreeList>(frm, "treePopedem");
            // Ticking the function's node in the focused role's rights tree and saving with
            // barLargeButtonItem34 gives that role the function.
            new TreeCheckUtil(functions).SetCheckedNode(functions.FindNodeByFieldValue("FUNCTION_ID", function));
            using (new Dialogs(f => { }))
            {
                Dialogs.Call(frm, "barLargeButtonItem34_ItemClick");
            }
            // The worker still lacks the button, because the role holds the function but the
            // worker's group does not yet hold the role.
            Assert.False(new Back_Works().IsHavePower("btnJ" + button, worker));

            XtraTabControlPage(frm, "xtpGroupRole");
            TreeList groups = Dialogs.Field<TreeList>(frm, "trlGRgroup");
            groups.FocusedNode = groups.FindNodeByFieldValue("GROUP_ID", group);
            TreeList groupRoles = Dialogs.Field<TreeList>(frm, "trlGroupRole");
            // Ticking the role for the group and saving with barLargeButtonItem16 completes the
            // chain from group to role to function to control.
            new TreeCheckUtil(groupRoles).SetCheckedNode(groupRoles.FindNodeByFieldValue("ROLE_ID", role));
            using (new Dialogs(f => { }))
            {
                Dialogs.Call(frm, "barLargeButtonItem16_ItemClick");
            }
            Assert.True(new Back_Works().IsHavePower("btnJ" + button, worker));
            // The worker's function list for FrmJn now holds the seeded button in its first row.
            Assert.Equal("btnJ" + button, new Back_Works().GetFunctionListByWorkerID(worker, "FrmJ" + n).Rows[0]["CTRL_NAME"]);

            XtraTabControlPage(frm, "xtpGroup");
            TreeList tree = Dialogs.Field<TreeList>(frm, "treeAdminGroup");
            tree.FocusedNode = tree.FindNodeByFieldValue("GROUP_ID", group);
            Dialogs refused = new Dialogs(f => { });
            using (refused)
            {
                // barButtonItem2 deletes the group. With a worker still in it, the delete is
                // refused and the row stays.
                Dialogs.Call(frm, "barButtonItem2_ItemClick");
            }
            Assert.Contains("该组下还有操作员", refused.All);
            Assert.Equal(1, q.GetInt("select count(*) from jb_wk_group_lst where group_id = ?", group));
            frm.Close();
        }

        /// <summary>
        /// Selects a page of the form's xtraTabControl1 by the page's field name, e.g. xtpRole.
        /// </summary>
        static void XtraTabControlPage(UserManager frm, string page)
        {
            DevExpress.XtraTab.XtraTabControl tabs = Dialogs.Field<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1");
            tabs.SelectedTabPage = Dialogs.Field<DevExpress.XtraTab.XtraTabPage>(frm, page);
        }

        [Fact]
        public void TheClientGradesTickedForAWorkerAreTheOnesHeServes()
        {
            int worker = Seq(q, "seq_jb_worker_lst");
            q.execSql("insert into jb_worker_lst (worker_id, worker_name, real_name, use_flag) values (?, ?, '李医生', 1)", worker, "li" + worker);
            int grade = Seq(q, "seq_ka_client_class");
            q.execSql("insert into ka_client_class (client_class_id, class_name, place) values (?, 'VIP', 90)", grade);
            UserManager frm = new UserManager(6);
            frm.Show();
            XtraTabControlPage(frm, "xtpWorkerClass");
            Grids.Focus(Dialogs.Field<GridView>(frm, "grvWorks"), "WORKER_ID", worker);
            TreeList grades = Dialogs.Field<TreeList>(frm, "trlClass");
            // Ticking the grade's node for the focused worker and saving with
            // barLargeButtonItem18_ItemClick_1 writes one jb_wk_class row that pairs them.
            new TreeCheckUtil(grades).SetCheckedNode(grades.FindNodeByFieldValue("CLIENT_CLASS_ID", grade));
            Dialogs saved = new Dialogs(f => { });
            using (saved)
            {
                Dialogs.Call(frm, "barLargeButtonItem18_ItemClick_1");
            }
            Assert.Contains("保存成功", saved.All);
            Assert.Equal(grade, q.GetInt("select client_class_id from jb_wk_class where worker_id = ?", worker));
            frm.Close();
        }

        [Fact]
        public void AGroupMovedUpPastTheSiblingMovedAboveItTakesBackItsOwnOrder()
        {
            // The parent sits at order 900 and holds two children: first at order 1 and second at
            // order 2.
            int parent = Seq(q, "seq_jb_wk_group_lst"), first = Seq(q, "seq_jb_wk_group_lst"), second = Seq(q, "seq_jb_wk_group_lst");
            q.execSql("insert into jb_wk_group_lst (group_id, group_name, parent_id, order_id, user_flag) values (?, ?, 0, 900, 1)", parent, "体检部" + parent);
            q.execSql("insert into jb_wk_group_lst (group_id, group_name, parent_id, order_id, user_flag) values (?, ?, ?, 1, 1)", first, "一组" + first, parent);
            q.execSql("insert into jb_wk_group_lst (group_id, group_name, parent_id, order_id, user_flag) values (?, ?, ?, 2, 1)", second, "二组" + second, parent);
            UserManager frm = new UserManager(6);
            frm.Show();
            XtraTabControlPage(frm, "xtpGroup");
            TreeList groups = Dialogs.Field<TreeList>(frm, "treeAdminGroup");
            // Trace: second moves up and swaps with first, giving second 1 and first 2. First, now
            // below second, then moves up and swaps back, giving first 1 and second 2 again.
            using (new Dialogs(f => { }))
            {
                groups.FocusedNode = groups.FindNodeByFieldValue("GROUP_ID", second);
                Dialogs.Call(frm, "barLargeButtonItem1_ItemClick");
                groups.FocusedNode = groups.FindNodeByFieldValue("GROUP_ID", first);
                Dialogs.Call(frm, "barLargeButtonItem1_ItemClick");
            }
            Assert.Equal(1, q.GetInt("select order_id from jb_wk_group_lst where group_id = ?", first));
            Assert.Equal(2, q.GetInt("select order_id from jb_wk_group_lst where group_id = ?", second));
            frm.Close();
        }

        [Fact]
        public void ARolePromotedFromTheThirdLevelIsStoredUnderTheTopOne()
        {
            // Three levels are seeded: top under the root, middle under top, and low under middle.
            int top = Seq(q, "seq_jb_wk_role_lst"), middle = Seq(q, "seq_jb_wk_role_lst"), low = Seq(q, "seq_jb_wk_role_lst");
            q.execSql("insert into jb_wk_role_lst (role_id, role_name, parent_id, order_id, use_flag) values (?, ?, 0, 950, 1)", top, "医生" + top);
            q.execSql("insert into jb_wk_role_lst (role_id, role_name, parent_id, order_id, use_flag) values (?, ?, ?, 1, 1)", middle, "内科医生" + middle, top);
            q.execSql("insert into jb_wk_role_lst (role_id, role_name, parent_id, order_id, use_flag) values (?, ?, ?, 1, 1)", low, "心内科医生" + low, middle);
            UserManager frm = new UserManager(6);
            frm.Show();
            XtraTabControlPage(frm, "xtpRole");
            TreeList roles = Dialogs.Field<TreeList>(frm, "treeRole");
            roles.FocusedNode = roles.FindNodeByFieldValue("ROLE_ID", low);
            using (new Dialogs(f => { }))
            {
                // barLargeButtonItem12 lifts low one level, so it leaves middle and is stored with
                // top as its parent_id.
                Dialogs.Call(frm, "barLargeButtonItem12_ItemClick");
            }
            Assert.Equal(top, q.GetInt("select parent_id from jb_wk_role_lst where role_id = ?", low));
            frm.Close();
        }

        [Fact]
        public void ARoleMovedUpTakesThePlaceOfTheOneAboveIt()
        {
            int first = Seq(q, "seq_jb_wk_role_lst"), second = Seq(q, "seq_jb_wk_role_lst");
            // Two root roles are seeded at 900 and 901, so second sits below first.
            q.execSql("insert into jb_wk_role_lst (role_id, role_name, parent_id, order_id, use_flag) values (?, ?, 0, 900, 1)", first, "体检医生" + first);
            q.execSql("insert into jb_wk_role_lst (role_id, role_name, parent_id, order_id, use_flag) values (?, ?, 0, 901, 1)", second, "护士" + second);
            UserManager frm = new UserManager(6);
            frm.Show();
            XtraTabControlPage(frm, "xtpRole");
            TreeList roles = Dialogs.Field<TreeList>(frm, "treeRole");
            roles.FocusedNode = roles.FindNodeByFieldValue("ROLE_ID", second);
            Dialogs moved = new Dialogs(f => { });
            using (moved)
            {
                // barLargeButtonItem10 moves second up, and the two swap order_id: 901 becomes 900
                // and 900 becomes 901. No box is shown, so All stays empty.
                Dialogs.Call(frm, "barLargeButtonItem10_ItemClick");
            }
            Assert.Equal("", moved.All);
            Assert.Equal(900, q.GetInt("select order_id from jb_wk_role_lst where role_id = ?", second));
            Assert.Equal(901, q.GetInt("select order_id from jb_wk_role_lst where role_id = ?", first));
            // The role grid reflects the new order, with second now in row 0.
            Assert.Equal(second.ToString(), Dialogs.Field<GridView>(frm, "grvRole").GetRowCellValue(0, "ROLE_ID").ToString());
            frm.Close();
        }
    }
}
