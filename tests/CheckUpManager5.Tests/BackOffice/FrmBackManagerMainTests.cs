/*
 * Checks the back-office main window in two ways: which navigation items a worker's group roles
 * turn on, and which screen each item opens. Items are clicked by calling their non-public
 * LinkClicked handlers through reflection, with the item as sender. A screen is recognised by its
 * type name. It is found either among the MDI children or as the form passed to a Dialogs handler
 * while the click runs.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CheckUpManager5.Tests.Dictionaries;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using Xunit;

namespace CheckUpManager5.Tests.BackOffice
{
    /// <summary>后台管理 as the main window opens it: the items a worker's rights turn on and the screens they open.</summary>
    public class FrmBackManagerMainTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>
        /// Looks up the instance handler by name among non-public members only. It then invokes it
        /// with the NavBarItem field as sender and null event args. A name not found makes
        /// GetMethod return null, and the Invoke call then throws NullReferenceException. An
        /// exception inside the handler arrives wrapped in TargetInvocationException.
        /// </summary>
        static void Click(FrmBackManagerMain frm, string handler, string item)
        {
            MethodInfo m = typeof(FrmBackManagerMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            m.Invoke(frm, new object[] { Dialogs.Field<NavBarItem>(frm, item), null });
        }

        [Fact]
        public void TheItemsAreOnForTheRolesOfTheWorkersGroupAndTheAdministratorsOwnAlways()
        {
            // A new group and a worker in it with use_flag 1. The group has no rows in
            // jb_wk_group_role yet.
            int group = q.GetInt("select seq_jb_wk_group_lst.nextval from dual");
            q.execSql("insert into jb_wk_group_lst (group_id, group_name, parent_id, order_id) values (?, ?, 0, 90)", group, "前台" + group);
            int worker = q.GetInt("select seq_jb_worker_lst.nextval from dual");
            q.execSql("insert into jb_worker_lst (worker_id, worker_name, real_name, group_id, use_flag) values (?, ?, '孙护士', ?, 1)", worker, "sun" + worker, group);
            Jb_worker_lstBE sun = new Jb_worker_lstBE { Worker_id = worker, Worker_name = "sun" + worker };

            FrmBackManagerMain frm = new FrmBackManagerMain(sun);
            frm.Show();
            // With no roles, both items are off for this worker, including navBarItem12, which the
            // administrator gets.
            Assert.False(Dialogs.Field<NavBarItem>(frm, "navBar_RecordType").Enabled);
            Assert.False(Dialogs.Field<NavBarItem>(frm, "navBarItem12").Enabled);
            frm.Close();

            // Role 1 is given to the group, and a new window is made for the same worker, where
            // navBar_RecordType must now be on.
            q.execSql("insert into jb_wk_group_role (group_id, role_id) values (?, 1)", group);
            frm = new FrmBackManagerMain(sun);
            frm.Show();
            Assert.True(Dialogs.Field<NavBarItem>(frm, "navBar_RecordType").Enabled);
            frm.Close();

            // The group's role row is deleted again, and the last window is opened for
            // Dialogs.Admin() instead.
            q.execSql("delete from jb_wk_group_role where group_id = ?", group);
            frm = new FrmBackManagerMain(Dialogs.Admin());
            frm.Show();
            Assert.True(Dialogs.Field<NavBarItem>(frm, "navBarItem12").Enabled);
            Assert.True(Dialogs.Field<NavBarItem>(frm, "navBarItem14").Enabled);
            frm.Close();
        }

        [Fact]
        public void EachItemOpensItsScreenInTheBackOfficeOrAsADialogOnItsTab()
        {
            FrmBackManagerMain frm = new FrmBackManagerMain(Dialogs.Admin());
            frm.Show();
            // Each row holds the handler name, the NavBarItem field passed as sender, and the type
            // name of the MDI child that must appear. The check looks over all children, so
            // screens opened by earlier rows stay open alongside.
            foreach (string[] item in new[]
            {
                new[] { "navBarItem12_LinkClicked", "navBarItem12", "UserManager" },
                new[] { "navBarItem13_LinkClicked", "navBarItem13", "FrmPope2Control" },
                new[] { "navBarItem14_LinkClicked", "navBarItem14", "FormSettings" },
                new[] { "navBarItem17_LinkClicked", "navBarItem17", "FrmDoctor2CusLevel" },
                new[] { "navBarItem8_LinkClicked", "navBarItem8", "FrmHospital" },
                new[] { "navBarItem16_LinkClicked_1", "navBarItem16", "FrmHandType" },
                new[] { "navBarItem9_LinkClicked", "navBarItem9", "FrmBarCode2Com" },
                new[] { "navBarItem4_LinkClicked_1", "navBarItem4", "FrmReCom" },
            })
            {
                Click(frm, item[0], item[1]);
                Assert.Contains(item[2], frm.MdiChildren.Select(f => f.GetType().Name));
            }

            string shown = null;
            using (new Dialogs(f => shown = f.GetType().Name + "/" + Dialogs.Find<XtraTabControl>(f, "xtraTabControl1").SelectedTabPage.Text))
            {
                // The record-type handler is called with the grade-type item as sender.
                // HealthService must open on a tab whose text holds 等级类型, so the tab follows the
                // item passed.
                Click(frm, "navBar_RecordType_LinkClicked", "navBar_GradeType");
            }
            Assert.StartsWith("HealthService/", shown);
            Assert.Contains("等级类型", shown);

            using (new Dialogs(f => shown = f.GetType().Name))
            {
                Click(frm, "navBar_BarItem_NameType_LinkClicked", "navBar_BarGroup_Name");
            }
            Assert.Equal("PrintWith", shown);

            // The tab text is trimmed because it is compared exactly with 参考范围.
            using (new Dialogs(f => shown = f.GetType().Name + "/" + Dialogs.Find<XtraTabControl>(f, "xtraTabControlAll").SelectedTabPage.Text.Trim()))
            {
                Click(frm, "navBarItem6_LinkClicked", "navBarItem6");
            }
            Assert.Equal("FrmBase/参考范围", shown);
            frm.Close();
        }
    }
}
