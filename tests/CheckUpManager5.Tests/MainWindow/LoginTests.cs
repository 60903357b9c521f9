/*
 * Drives the login form through its private click handler and checks the result against the screen
 * and the database. Each test first deletes worker 6's jb_worker_login rows, so the counts start
 * from zero. A right name and password hide the form, set the static worker id and leave one login
 * row. An empty name or a wrong password keeps the form shown with its message and adds no row.
 */
using System;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.DepartmentEntry;
using Xunit;

namespace CheckUpManager5.Tests.MainWindow
{
    /// <summary>
    /// The login the program starts with: a worker's name and password from jb_worker_lst open the
    /// main window (ug) and hide the login; anything else is refused with the login's message.
    /// </summary>
    public class LoginTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>
        /// Show raises the form's Load before the boxes are filled, so the handler runs on a loaded
        /// form; the form itself is passed as sender, as a real button click would pass it.
        /// </summary>
        static FrmLogin Login(string name, string password)
        {
            FrmLogin login = new FrmLogin();
            login.Show();
            EntryData.Field<Control>(login, "txtName").Text = name;
            EntryData.Field<Control>(login, "txtPwd").Text = password;
            EntryData.Call(login, "btnLogin_Click", login, EventArgs.Empty);
            return login;
        }

        static string Message(FrmLogin login)
        {
            return EntryData.Field<Control>(login, "lblMessage").Text;
        }

        [Fact]
        public void TheAdministratorLogsInAndTheLoginHides()
        {
            // Clearing first makes the count below exactly one for a single successful login,
            // however many rows earlier runs left behind.
            q.execSql("delete from jb_worker_login where worker_id = 6");
            FrmLogin login = Login("admin", "admin");
            Assert.False(login.Visible);
            Assert.Equal(6, FrmLogin.workId);
            Assert.Equal("管理员", CommonAccess.CommonVar.GetWorkerBE.Real_name);
            Assert.Equal(1, q.GetInt("select count(*) from jb_worker_login where worker_id = 6"));
            // Both windows are disposed at the end, because nothing else closes them after the
            // test.
            ug main = ug.GetUg();
            Assert.True(main.Visible);
            main.Dispose();
            login.Dispose();
        }

        [Fact]
        public void AnEmptyNameOrAWrongPasswordIsRefused()
        {
            FrmLogin login = Login("", "admin");
            Assert.True(login.Visible);
            Assert.Equal("请输入用户名！", Message(login));

            // The same form is reused for the second try; the wrong password must also empty the
            // password box and record no login.
            q.execSql("delete from jb_worker_login where worker_id = 6");
            EntryData.Field<Control>(login, "txtName").Text = "admin";
            EntryData.Field<Control>(login, "txtPwd").Text = "wrong";
            EntryData.Call(login, "btnLogin_Click", login, EventArgs.Empty);
            Assert.True(login.Visible);
            Assert.Equal("用户名或密码错误！", Message(login));
            Assert.Equal("", EntryData.Field<Control>(login, "txtPwd").Text);
            Assert.Equal(0, q.GetInt("select count(*) from jb_worker_login where worker_id = 6"));
            login.Dispose();
        }
    }
}
