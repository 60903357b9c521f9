/*
 * Opens a worker's details form the way the user manager's 查看 button does, and checks what its
 * save writes to jb_worker_lst and jb_worker_ident. Each test shows UserManager for worker 6,
 * selects the workers tab, focuses a worker's row and takes the newest open UserInfo form. Edits
 * go straight into the form's private controls, found by field name, and the save handler is
 * called by name.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.Dictionaries;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.BackOffice
{
    /// <summary>用户详细信息 of one worker, as 查看 of 用户管理's workers opens it: his account, department and use, and his particulars.</summary>
    public class UserInfoTests
    {
        readonly QueryBF q = new QueryBF();

        [Fact]
        public void TheWorkersAccountDepartmentUseAndParticularsAreSaved()
        {
            // Two departments are seeded so that the worker can be moved from the first, 检验科, to
            // the second, 放射科.
            int depa = q.GetInt("select seq_jb_department_lst.nextval from dual");
            q.execSql("insert into jb_department_lst (depa_id, depa_name, father, place) values (?, '检验科', 0, 90)", depa);
            int other = q.GetInt("select seq_jb_department_lst.nextval from dual");
            q.execSql("insert into jb_department_lst (depa_id, depa_name, father, place) values (?, '放射科', 0, 91)", other);
            int id = q.GetInt("select seq_jb_worker_lst.nextval from dual");
            // The worker starts in use with password pw. No password is typed below, and the saved
            // row must still hold pw.
            q.execSql("insert into jb_worker_lst (worker_id, worker_name, real_name, password, group_id, depa_id, use_flag) values (?, ?, '赵医生', 'pw', 1, ?, 1)", id, "zhao" + id, depa);

            UserManager manager = new UserManager(6);
            manager.Show();
            // The workers page is selected first and the row is then focused by WORKER_ID, so the
            // view button opens this worker.
            Dialogs.Field<DevExpress.XtraTab.XtraTabControl>(manager, "xtraTabControl1").SelectedTabPage = Dialogs.Field<DevExpress.XtraTab.XtraTabPage>(manager, "xtpWorker");
            Grids.Focus(Dialogs.Field<GridView>(manager, "grvUser"), "WORKER_ID", id);
            Dialogs.Call(manager, "barLargeButtonItem28_ItemClick");
            // Last() takes the most recently opened UserInfo, in case earlier ones are still open.
            UserInfo frm = Application.OpenForms.OfType<UserInfo>().Last();
            Assert.Equal("赵医生", Dialogs.Field<TextEdit>(frm, "txtRealName").Text);
            Dialogs.Field<TextEdit>(frm, "txtWorkName").Text = "zhaoyi" + id;
            Dialogs.Field<MyControl.UserControl1>(frm, "ucDepeartment").EditValue = other;
            Dialogs.Field<CheckEdit>(frm, "chkUseFlag").Checked = false;
            // barButtonItem3 gives the particulars grid the focused row that the next lines fill
            // through its DataRow.
            Dialogs.Call(frm, "barButtonItem3_ItemClick");
            GridView ident = Dialogs.Field<GridView>(frm, "grvExInfo");
            DataRow row = ident.GetFocusedDataRow();
            row["EMAIL"] = "zhao@example.org";
            row["REMARK"] = "夜班";
            // The gathered text is read after the save to check that no null-reference message
            // came up.
            Dialogs saved = new Dialogs(f => { });
            using (saved)
            {
                Dialogs.Call(frm, "barButtonItem1_ItemClick");
            }
            Assert.DoesNotContain("Object reference", saved.All);
            // The worker row is read back whole, so name, department, use flag and password are
            // all checked from one query.
            DataRow worker = q.GetTable("select * from jb_worker_lst where worker_id = ?", id).Rows[0];
            Assert.Equal("zhaoyi" + id, worker["WORKER_NAME"]);
            // DEPA_ID is compared as text, so the check does not depend on the numeric type the
            // provider returns.
            Assert.Equal(other.ToString(), worker["DEPA_ID"].ToString());
            Assert.Equal("0", worker["USE_FLAG"].ToString());
            Assert.Equal("pw", worker["PASSWORD"]);
            Assert.Equal("zhao@example.org", q.GetScalar("select email from jb_worker_ident where worker_id = ?", id));
            frm.Close();
            manager.Close();
        }

        [Fact]
        public void ParticularsTypedIntoTheCellsOfANewRowAreSaved()
        {
            int id = q.GetInt("select seq_jb_worker_lst.nextval from dual");
            q.execSql("insert into jb_worker_lst (worker_id, worker_name, real_name, password, group_id, depa_id, use_flag) values (?, ?, '钱医生', 'pw', 1, 1, 1)", id, "qian" + id);
            UserManager manager = new UserManager(6);
            manager.Show();
            Dialogs.Field<DevExpress.XtraTab.XtraTabControl>(manager, "xtraTabControl1").SelectedTabPage = Dialogs.Field<DevExpress.XtraTab.XtraTabPage>(manager, "xtpWorker");
            Grids.Focus(Dialogs.Field<GridView>(manager, "grvUser"), "WORKER_ID", id);
            Dialogs.Call(manager, "barLargeButtonItem28_ItemClick");
            UserInfo frm = Application.OpenForms.OfType<UserInfo>().Last();
            Dialogs.Call(frm, "barButtonItem3_ItemClick");
            GridView ident = Dialogs.Field<GridView>(frm, "grvExInfo");
            // Unlike the first test, the value goes in through the grid's SetRowCellValue on the
            // focused handle rather than by writing to the DataRow.
            ident.SetRowCellValue(ident.FocusedRowHandle, "EMAIL", "qian@example.org");
            using (new Dialogs(f => { }))
            {
                Dialogs.Call(frm, "barButtonItem1_ItemClick");
            }
            Assert.Equal("qian@example.org", q.GetScalar("select email from jb_worker_ident where worker_id = ?", id));
            frm.Close();
            manager.Close();
        }

        [Fact]
        public void TheSeedsAdministratorShowsHisDepartmentAndGroup()
        {
            UserManager manager = new UserManager(6);
            manager.Show();
            Dialogs.Field<DevExpress.XtraTab.XtraTabControl>(manager, "xtraTabControl1").SelectedTabPage = Dialogs.Field<DevExpress.XtraTab.XtraTabPage>(manager, "xtpWorker");
            Grids.Focus(Dialogs.Field<GridView>(manager, "grvUser"), "WORKER_ID", 6);
            Dialogs.Call(manager, "barLargeButtonItem28_ItemClick");
            UserInfo frm = Application.OpenForms.OfType<UserInfo>().Last();
            // Worker 6 comes from the seed data. Its department and group are shown by name, 一般检查
            // and 管理员, not by id.
            Assert.Equal("一般检查", Dialogs.Field<MyControl.UserControl1>(frm, "ucDepeartment").Text);
            Assert.Equal("管理员", Dialogs.Field<MyControl.UserControl1>(frm, "ucGroup").Text);
            frm.Close();
            manager.Close();
        }
    }
}
