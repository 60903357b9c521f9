/*
 * Checks 修改密码 and 系统锁定 for a worker of each test's own, made with the password "old" and logged in
 * through LoginBF. FrmPwd refuses new passwords that differ and a wrong old one, and saves only
 * when both are right. FrmLock stays open against Close and a wrong password, and closes with OK
 * on the worker's password.
 */
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using Xunit;

namespace CheckUpManager5.Tests.MenuScreens
{
    /// <summary>修改密码 and 系统锁定 as the main window opens them (items 8, 7).</summary>
    public class WorkerTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>A worker of his own with the password "old".</summary>
        CheckUpBE.Jb_worker_lstBE Worker(string name)
        {
            // The sequence value is added to the name so that each worker_name is new and the
            // login finds only this worker.
            int id = q.GetInt("select seq_jb_worker_lst.nextval from dual");
            q.execSql("insert into jb_worker_lst (worker_id, worker_name, real_name, password, use_flag) values (?, ?, ?, 'old', 1)", id, name + id, name);
            return new LoginBF().Login(name + id, "old", "127.0.0.1");
        }

        /// <summary>
        /// Fills the three boxes, presses OK and returns the message texts the form showed.
        /// </summary>
        static string ChangePassword(CheckUpBE.Jb_worker_lstBE worker, string old, string fresh, string repeat)
        {
            using (var boxes = new MessageBoxes())
            using (var f = new FrmPwd(worker))
            {
                f.Show();
                Desk.Get<Control>(f, "txtOld").Text = old;
                Desk.Get<Control>(f, "txtNew").Text = fresh;
                Desk.Get<Control>(f, "txtRepeat").Text = repeat;
                Desk.Call(f, "btnOK_Click");
                return boxes.All;
            }
        }

        [Fact]
        public void ChangesThePasswordOnlyWithTheOldOneAndTheNewOneTwice()
        {
            CheckUpBE.Jb_worker_lstBE worker = Worker("改密");
            Assert.Contains("两次输入的新密码不一致", ChangePassword(worker, "old", "new1", "new2"));
            Assert.Contains("原密码错误", ChangePassword(worker, "bad", "new1", "new1"));
            // The two refusals left the password as it was.
            Assert.Equal("old", q.GetScalar("select password from jb_worker_lst where worker_id = ?", worker.Worker_id));
            Assert.Contains("密码修改成功", ChangePassword(worker, "old", "new1", "new1"));
            // The new password logs in; Worker_name is the name with the id added.
            Assert.NotNull(new LoginBF().Login(worker.Worker_name, "new1", "127.0.0.1"));
        }

        [Fact]
        public void TheLockOpensOnlyToTheWorkersPassword()
        {
            CheckUpBE.Jb_worker_lstBE worker = Worker("锁定");
            using (var f = new FrmLock(worker))
            {
                f.Show();
                f.Close();
                // Close does not hide the lock.
                Assert.True(f.Visible);
                Desk.Get<Control>(f, "txtPwd").Text = "bad";
                using (var boxes = new MessageBoxes())
                {
                    // Enter in the password box tries to unlock.
                    Desk.Enter(f, "txtPwd_KeyDown");
                    Assert.Contains("密码错误", boxes.All);
                }
                Assert.True(f.Visible);
                Desk.Get<Control>(f, "txtPwd").Text = "old";
                Desk.Enter(f, "txtPwd_KeyDown");
                // The right password closes the lock with DialogResult.OK.
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.False(f.Visible);
            }
        }
    }
}
