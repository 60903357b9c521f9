/*
 * Builds the ug form directly from a worker, a blank second worker, a skin name and an interval
 * string. With shows it and runs one test on it, and the private handlers are driven by name with
 * DevExpress item-click arguments. The tests check menu visibility before and after a rights table
 * is applied by hand, the registrations grid, keeping a skin in the XML settings, logout and login
 * through jb_worker_login counts, the queue reset in MainFormNew and the prompt on closing. Where
 * a handler asks a question, MessageBoxes supplies a preset answer, and the test checks the texts
 * it collected in All.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CheckUpManager5.Tests.DepartmentEntry;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.MainWindow
{
    /// <summary>
    /// The main window (ug) as the login opens it: the licence stops its Load with every menu
    /// hidden; the worker's rights show his menus; the side panels, the skin, the logout and the
    /// exit prompt.
    /// </summary>
    public class MainWindowTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>Opens the main window for the worker as the login does and runs the test on it; the window goes afterwards.</summary>
        internal static void With(Jb_worker_lstBE worker, Action<ug> test)
        {
            // The arguments match what the login passes: the worker, an empty second worker, the
            // skin "DevExpress Style" and "60".
            ug main = new ug(worker, new Jb_worker_lstBE(), "DevExpress Style", "60");
            main.Show();
            try
            {
                // The finally disposes the window even when an assertion throws, so a failing test
                // leaves no open window behind for the next one.
                test(main);
            }
            finally
            {
                main.Dispose();
            }
        }

        static BarItem Item(ug main, string name)
        {
            return EntryData.Field<BarItem>(main, name);
        }

        static void Click(ug main, string handler, string item)
        {
            // The ItemClickEventArgs carries the named bar item with no link, which fits the
            // handler's item-click signature.
            EntryData.Call(main, handler, main, new ItemClickEventArgs(Item(main, item), null));
        }

        [Fact]
        public void TheLicenceStopsLoadAndTheMenusStayHidden()
        {
            With(EntryData.Admin(), main =>
            {
                Assert.Same(main, ug.GetUg());
                // With Load stopped, dtQx stays null and the menus keep Never; the caption shows
                // its label alone, with no name after it.
                Assert.Null(EntryData.Field<DataTable>(main, "dtQx"));
                Assert.Equal(BarItemVisibility.Never, Item(main, "barSubItem1").Visibility);
                Assert.Equal(BarItemVisibility.Never, Item(main, "barLargeButtonItem46").Visibility);
                Assert.Equal("操作员姓名：", Item(main, "bsiUserName").Caption);
                Assert.IsType<MainDashboard>(main.MdiChildren[0]);
            });
        }

        [Fact]
        public void TheWorkersRightsShowHisMenusAndNoOthers()
        {
            With(EntryData.Admin(), main =>
            {
                // Rights for worker 6 under the "MainForm" key are applied by hand: to bar1 and
                // bar2 through checkMenuItem, to the controls through ForControl and to the panel
                // container through checkDockMenu.
                DataTable rights = new Back_Works().GetFunctionListByWorkerID(6, "MainForm");
                EntryData.Call(main, "checkMenuItem", EntryData.Field<Bar>(main, "bar1"), rights);
                EntryData.Call(main, "checkMenuItem", EntryData.Field<Bar>(main, "bar2"), rights);
                main.ForControl(rights);
                DevExpress.XtraBars.Docking.DockPanel panels = EntryData.Field<DevExpress.XtraBars.Docking.DockPanel>(main, "panelContainer1");
                EntryData.Call(main, "checkDockMenu", panels, rights);
                // The permitted dock panels come back as AutoHide, not fully shown.
                Assert.Equal(DevExpress.XtraBars.Docking.DockVisibility.AutoHide, panels.Visibility);
                Assert.Equal(BarItemVisibility.Always, Item(main, "barSubItem1").Visibility);
                Assert.Equal(BarItemVisibility.Always, Item(main, "barLargeButtonItem46").Visibility);
                Assert.Equal(BarItemVisibility.Always, Item(main, "barButtonItem27").Visibility);
                Assert.Equal(BarItemVisibility.Always, Item(main, "barBackManager").Visibility);
                // The button's panel is folded away: taken out of it, the button shows its own state.
                Control query = EntryData.Field<Control>(main, "btnQueryPj");
                // A control reports Visible false while its parent is hidden, so removing it from
                // the parent exposes its own flag.
                query.Parent.Controls.Remove(query);
                Assert.True(query.Visible);
            });

            // A worker whose group has no roles sees nothing.
            int worker = q.GetInt("select seq_jb_worker_lst.nextval from dual");
            // The worker takes a sequence id, the unique name "qt" plus that id, password 1,
            // use_flag 1 and group 2; LoginBF.Login returns the worker object the window is built
            // with.
            q.execSql("insert into jb_worker_lst (worker_id, worker_name, real_name, password, use_flag, group_id) values (?, ?, '前台', '1', 1, 2)", worker, "qt" + worker);
            With(new LoginBF().Login("qt" + worker, "1", "127.0.0.1"), main =>
            {
                DataTable none = new Back_Works().GetFunctionListByWorkerID(worker, "MainForm");
                // With zero rows of rights, checkMenuItem leaves barSubItem1 at Never.
                Assert.Equal(0, none.Rows.Count);
                EntryData.Call(main, "checkMenuItem", EntryData.Field<Bar>(main, "bar1"), none);
                Assert.Equal(BarItemVisibility.Never, Item(main, "barSubItem1").Visibility);
            });
        }

        [Fact]
        public void TheRegistrationsPanelListsTodaysClientsAndARowClickKeepsHisNumber()
        {
            // d supplies a barcode that the panel must list; the loop keeps the last matching row,
            // and -1 means the barcode was not found.
            EntryData d = new EntryData();
            With(EntryData.Admin(), main =>
            {
                // Entering the panel fills gridView5; clicking a row then copies the focused row's
                // number into PrintCodes.
                EntryData.Call(main, "dockPanel6_Enter", main, EventArgs.Empty);
                GridView view = EntryData.Field<GridView>(main, "gridView5");
                int row = -1;
                for (int i = 0; i < view.RowCount; i++)
                    if (view.GetRowCellValue(i, "体检号").ToString() == d.Barcode) row = i;
                Assert.True(row >= 0);
                view.FocusedRowHandle = row;
                EntryData.Call(main, "gridView5_Click", view, EventArgs.Empty);
                Assert.Equal(d.Barcode, EntryData.Field<string>(main, "PrintCodes"));
            });
        }

        [Fact]
        public void AChosenSkinIsKeptInTheSettings()
        {
            With(EntryData.Admin(), main =>
            {
                // ChangeStyle serves every skin item, and the sender item picks the skin, which is
                // then written to Config/WindowSetting/Colour.
                Click(main, "ChangeStyle", "barSkinBlue");
                Assert.Equal("Office 2010 Blue", main.LookAndFeel.SkinName);
                Assert.Equal("Office 2010 Blue", new XmlControl().GetNodeValue("Config/WindowSetting/Colour"));
                // A second click through barDefault leaves the settings on another skin, not Blue,
                // once the test ends.
                Click(main, "ChangeStyle", "barDefault");
            });
        }

        [Fact]
        public void LoggingOutShowsTheLoginAgainAndEndsTheSession()
        {
            With(EntryData.Admin(), main =>
            {
                Assert.Equal(1, q.GetInt("select count(*) from jb_worker_login where worker_id = 6"));
                // The logout click disposes the window, shows the login form that InitFrmLogin
                // returns and removes worker 6's login row.
                Click(main, "barLargeButtonItem23_ItemClick", "barLargeButtonItem23");
                Assert.True(main.IsDisposed);
                FrmLogin login = FrmLogin.InitFrmLogin();
                Assert.True(login.Visible);
                Assert.Equal(0, q.GetInt("select count(*) from jb_worker_login where worker_id = 6"));

                // And in again.
                EntryData.Field<Control>(login, "txtName").Text = "admin";
                EntryData.Field<Control>(login, "txtPwd").Text = "admin";
                EntryData.Call(login, "btnLogin_Click", login, EventArgs.Empty);
                Assert.False(login.Visible);
                Assert.Equal(1, q.GetInt("select count(*) from jb_worker_login where worker_id = 6"));
                // GetUg may return null here, so the window is disposed only when one exists.
                ug again = ug.GetUg();
                if (again != null) again.Dispose();
            });
        }

        [Fact]
        public void TheOtherMainWindowResetsTheQueuesAfterAsking()
        {
            EntryData d = new EntryData();
            // A pd_queue row in state 0 for d's registration makes isPaiDui true before the reset
            // runs.
            q.execSql("insert into pd_queue (queue_id, reg_id, barcode, depa_id, queue_no, state, create_time) values (seq_pd_queue.nextval, ?, ?, 1, 1, 0, sysdate)", d.RegId, d.Barcode);
            Assert.True(new PaiDuiBF().isPaiDui(d.Barcode));
            // MainFormNew takes the same four arguments as ug and is disposed in the finally.
            MainFormNew main = new MainFormNew(EntryData.Admin(), new Jb_worker_lstBE(), "DevExpress Style", "60");
            main.Show();
            try
            {
                // Yes answers the confirmation; afterwards the success text must be among the
                // shown messages, and the queue row must no longer count.
                using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
                {
                    EntryData.Call(main, "barButtonItem86_ItemClick", main, new ItemClickEventArgs(EntryData.Field<BarItem>(main, "barButtonItem86"), null));
                    Assert.Contains("初始化成功", boxes.All);
                }
                Assert.False(new PaiDuiBF().isPaiDui(d.Barcode));
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void ClosingAsksFirstAndNoKeepsTheWindow()
        {
            With(EntryData.Admin(), main =>
            {
                // The close is a user close with Cancel at false; answering No must set Cancel and
                // leave worker 6's login row in place.
                FormClosingEventArgs e = new FormClosingEventArgs(CloseReason.UserClosing, false);
                using (MessageBoxes boxes = new MessageBoxes(DialogResult.No))
                {
                    EntryData.Call(main, "MainForm_FormClosing", main, e);
                    Assert.Contains("退出系统", boxes.All);
                }
                Assert.True(e.Cancel);
                Assert.Equal(1, q.GetInt("select count(*) from jb_worker_login where worker_id = 6"));
            });
        }
    }
}
